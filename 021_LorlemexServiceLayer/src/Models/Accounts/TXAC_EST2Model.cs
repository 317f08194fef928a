/*
 * Wraps one TXAC_EST2 record and the record number it was loaded under, and exposes its fields as
 * properties over that single record. Byte, ushort and uint fields pass straight through with no
 * checks. Text fields are converted by Text.ToStringUnpadded on read and Text.ToTextLeftJustified
 * on write. Many fields are exposed only as byte spans with no setter, and callers change them in
 * place. Several byte properties share a span property's name plus "_ind". The model never links
 * such pairs, or the Old_ and New_ fields. Keeping them consistent is up to the caller, working
 * through the properties or UnderlyingRecord.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_EST2Model
    {
        /// <summary>
        /// Every property and UnderlyingRecord act on this one record, so there is never a second
        /// copy to reconcile.
        /// </summary>
        private TXAC_EST2 _rec;

        /// <summary>
        /// Internal code gets the same storage the properties use, so span writes and property sets
        /// both show up in it.
        /// </summary>
        internal ref TXAC_EST2 UnderlyingRecord => ref _rec;
        
        /// <summary>
        /// Set only in the constructor and kept outside the record fields, so it cannot drift when
        /// fields are edited.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Only code in the same assembly creates these models.
        /// </summary>
        internal TXAC_EST2Model(uint rrn, TXAC_EST2 rec)
        {
            _rec   = rec;
            RandomRecordNumber = rrn;
        }
        
        public string Stkref {
            get => Text.ToStringUnpadded(_rec.Stkref);
            set => Text.ToTextLeftJustified(value, _rec.Stkref);
        }

        public string Serial {
            get => Text.ToStringUnpadded(_rec.Serial);
            set => Text.ToTextLeftJustified(value, _rec.Serial);
        }

        /// <summary>
        /// Old_tcn and New_tcn, near the end, are separate fields. Setting one does not copy or
        /// clear the other.
        /// </summary>
        public string Old_tcn {
            get => Text.ToStringUnpadded(_rec.Old_tcn);
            set => Text.ToTextLeftJustified(value, _rec.Old_tcn);
        }

        public byte Ctyp {
            get => _rec.Ctyp;
            set => _rec.Ctyp = value;
        }

        public string Plate {
            get => Text.ToStringUnpadded(_rec.Plate);
            set => Text.ToTextLeftJustified(value, _rec.Plate);
        }

        public string Mspec {
            get => Text.ToStringUnpadded(_rec.Mspec);
            set => Text.ToTextLeftJustified(value, _rec.Mspec);
        }

        public byte Ttyp {
            get => _rec.Ttyp;
            set => _rec.Ttyp = value;
        }

        public string Tval {
            get => Text.ToStringUnpadded(_rec.Tval);
            set => Text.ToTextLeftJustified(value, _rec.Tval);
        }

        public byte Ytyp {
            get => _rec.Ytyp;
            set => _rec.Ytyp = value;
        }

        public string Yval {
            get => Text.ToStringUnpadded(_rec.Yval);
            set => Text.ToTextLeftJustified(value, _rec.Yval);
        }

        /// <summary>
        /// Span-valued properties like Ep have no setter and no conversion. Their bytes change only
        /// through the returned span.
        /// </summary>
        public Span<byte> Ep => _rec.Ep;

        public byte Ityp {
            get => _rec.Ityp;
            set => _rec.Ityp = value;
        }

        public byte Dtyp {
            get => _rec.Dtyp;
            set => _rec.Dtyp = value;
        }

        public string Temp {
            get => Text.ToStringUnpadded(_rec.Temp);
            set => Text.ToTextLeftJustified(value, _rec.Temp);
        }

        /// <summary>
        /// Old_res1 to Old_res3 and New_res1 to New_res3 are six independent spans. The byte
        /// properties Res1_ind to Res3_ind are also stored separately, and the model ties none of
        /// them together.
        /// </summary>
        public Span<byte> Old_res1 => _rec.Old_res1;

        public Span<byte> Old_res2 => _rec.Old_res2;

        public Span<byte> Old_res3 => _rec.Old_res3;

        public Span<byte> Roa => _rec.Roa;

        public byte Htyp {
            get => _rec.Htyp;
            set => _rec.Htyp = value;
        }

        public Span<byte> Xhval => _rec.Xhval;

        public string Old_cnum {
            get => Text.ToStringUnpadded(_rec.Old_cnum);
            set => Text.ToTextLeftJustified(value, _rec.Old_cnum);
        }

        public string Stamp {
            get => Text.ToStringUnpadded(_rec.Stamp);
            set => Text.ToTextLeftJustified(value, _rec.Stamp);
        }

        /// <summary>
        /// C begins a run of spans, from C through Others and later N, H, Ox, Cb_ta and Sn. Each
        /// has a byte property named with "_ind" added, but writing a span leaves its matching _ind
        /// byte unchanged.
        /// </summary>
        public Span<byte> C => _rec.C;

        public Span<byte> Si => _rec.Si;

        public Span<byte> S => _rec.S;

        public Span<byte> P => _rec.P;

        public Span<byte> Mn => _rec.Mn;

        public Span<byte> Cr => _rec.Cr;

        public Span<byte> Ni => _rec.Ni;

        public Span<byte> Mo => _rec.Mo;

        public Span<byte> Cu => _rec.Cu;

        public Span<byte> Al => _rec.Al;

        public Span<byte> Ti => _rec.Ti;

        public Span<byte> V => _rec.V;

        public Span<byte> B => _rec.B;

        public Span<byte> Fe => _rec.Fe;

        public Span<byte> Nb => _rec.Nb;

        public Span<byte> Pb => _rec.Pb;

        public Span<byte> Co => _rec.Co;

        public Span<byte> W => _rec.W;

        public Span<byte> Others => _rec.Others;

        public uint Sno {
            get => _rec.Sno;
            set => _rec.Sno = value;
        }

        public string Ino {
            get => Text.ToStringUnpadded(_rec.Ino);
            set => Text.ToTextLeftJustified(value, _rec.Ino);
        }

        public byte Lno {
            get => _rec.Lno;
            set => _rec.Lno = value;
        }

        public Span<byte> Hlo => _rec.Hlo;

        public Span<byte> Hhi => _rec.Hhi;

        /// <summary>
        /// Grade is a ushort, so it holds 0 to 65535 and is passed through without range checks,
        /// like Diameter and Material_type further on.
        /// </summary>
        public ushort Grade {
            get => _rec.Grade;
            set => _rec.Grade = value;
        }

        public Span<byte> Sample => _rec.Sample;

        public Span<byte> N => _rec.N;

        public Span<byte> H => _rec.H;

        public Span<byte> Ox => _rec.Ox;

        public byte Elong_type {
            get => _rec.Elong_type;
            set => _rec.Elong_type = value;
        }

        /// <summary>
        /// Each _ind byte is read and written on its own. For example, setting C_ind to 1 changes
        /// only that byte and leaves the C span untouched.
        /// </summary>
        public byte C_ind {
            get => _rec.C_ind;
            set => _rec.C_ind = value;
        }

        public byte Si_ind {
            get => _rec.Si_ind;
            set => _rec.Si_ind = value;
        }

        public byte S_ind {
            get => _rec.S_ind;
            set => _rec.S_ind = value;
        }

        public byte P_ind {
            get => _rec.P_ind;
            set => _rec.P_ind = value;
        }

        public byte Mn_ind {
            get => _rec.Mn_ind;
            set => _rec.Mn_ind = value;
        }

        public byte Cr_ind {
            get => _rec.Cr_ind;
            set => _rec.Cr_ind = value;
        }

        public byte Ni_ind {
            get => _rec.Ni_ind;
            set => _rec.Ni_ind = value;
        }

        public byte Mo_ind {
            get => _rec.Mo_ind;
            set => _rec.Mo_ind = value;
        }

        public byte Cu_ind {
            get => _rec.Cu_ind;
            set => _rec.Cu_ind = value;
        }

        public byte Al_ind {
            get => _rec.Al_ind;
            set => _rec.Al_ind = value;
        }

        public byte Ti_ind {
            get => _rec.Ti_ind;
            set => _rec.Ti_ind = value;
        }

        public byte V_ind {
            get => _rec.V_ind;
            set => _rec.V_ind = value;
        }

        public byte B_ind {
            get => _rec.B_ind;
            set => _rec.B_ind = value;
        }

        public byte Fe_ind {
            get => _rec.Fe_ind;
            set => _rec.Fe_ind = value;
        }

        public byte Nb_ind {
            get => _rec.Nb_ind;
            set => _rec.Nb_ind = value;
        }

        public byte Pb_ind {
            get => _rec.Pb_ind;
            set => _rec.Pb_ind = value;
        }

        public byte Co_ind {
            get => _rec.Co_ind;
            set => _rec.Co_ind = value;
        }

        public byte W_ind {
            get => _rec.W_ind;
            set => _rec.W_ind = value;
        }

        public byte Others_ind {
            get => _rec.Others_ind;
            set => _rec.Others_ind = value;
        }

        public byte N_ind {
            get => _rec.N_ind;
            set => _rec.N_ind = value;
        }

        public byte H_ind {
            get => _rec.H_ind;
            set => _rec.H_ind = value;
        }

        public byte Ox_ind {
            get => _rec.Ox_ind;
            set => _rec.Ox_ind = value;
        }

        /// <summary>
        /// Proof is a span and Proof_ok a separate byte. Changing the Proof bytes does not update
        /// Proof_ok.
        /// </summary>
        public Span<byte> Proof => _rec.Proof;

        public byte Proof_ok {
            get => _rec.Proof_ok;
            set => _rec.Proof_ok = value;
        }

        /// <summary>
        /// Anal_info and Anal_info2 are separate text fields. Text written to one never spills into
        /// the other through this model.
        /// </summary>
        public string Anal_info {
            get => Text.ToStringUnpadded(_rec.Anal_info);
            set => Text.ToTextLeftJustified(value, _rec.Anal_info);
        }

        public Span<byte> New_res1 => _rec.New_res1;

        public Span<byte> New_res2 => _rec.New_res2;

        public Span<byte> New_res3 => _rec.New_res3;

        /// <summary>
        /// These three bytes are stored independently of the Old_res and New_res spans.
        /// </summary>
        public byte Res1_ind {
            get => _rec.Res1_ind;
            set => _rec.Res1_ind = value;
        }

        public byte Res2_ind {
            get => _rec.Res2_ind;
            set => _rec.Res2_ind = value;
        }

        public byte Res3_ind {
            get => _rec.Res3_ind;
            set => _rec.Res3_ind = value;
        }

        public string New_tcn {
            get => Text.ToStringUnpadded(_rec.New_tcn);
            set => Text.ToTextLeftJustified(value, _rec.New_tcn);
        }

        /// <summary>
        /// New_cnum is kept apart from Old_cnum. Both are converted with the left-justified helper.
        /// </summary>
        public string New_cnum {
            get => Text.ToStringUnpadded(_rec.New_cnum);
            set => Text.ToTextLeftJustified(value, _rec.New_cnum);
        }

        public uint Ruid {
            get => _rec.Ruid;
            set => _rec.Ruid = value;
        }

        public string Anal_info2 {
            get => Text.ToStringUnpadded(_rec.Anal_info2);
            set => Text.ToTextLeftJustified(value, _rec.Anal_info2);
        }

        /// <summary>
        /// Diameter and Material_type are plain ushort pass-throughs with no unit conversion or
        /// validation in the model.
        /// </summary>
        public ushort Diameter {
            get => _rec.Diameter;
            set => _rec.Diameter = value;
        }

        public ushort Material_type {
            get => _rec.Material_type;
            set => _rec.Material_type = value;
        }

        public Span<byte> Cb_ta => _rec.Cb_ta;

        public Span<byte> Sn => _rec.Sn;

        /// <summary>
        /// Cb_ta_ind and Sn_ind follow the same pattern as the other _ind bytes, independent of
        /// their spans.
        /// </summary>
        public byte Cb_ta_ind {
            get => _rec.Cb_ta_ind;
            set => _rec.Cb_ta_ind = value;
        }

        public byte Sn_ind {
            get => _rec.Sn_ind;
            set => _rec.Sn_ind = value;
        }

        /// <summary>
        /// Plate2 is exposed as a raw span, while Plate, earlier, goes through the text helpers.
        /// The two are separate fields.
        /// </summary>
        public Span<byte> Plate2 => _rec.Plate2;

        /// <summary>
        /// Sp1 is converted like the other text fields and is the last field this model exposes.
        /// </summary>
        public string Sp1 {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
