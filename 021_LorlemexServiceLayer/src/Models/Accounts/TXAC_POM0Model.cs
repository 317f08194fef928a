/*
 * Wraps one TXAC_POM0 record value with the record number it was read under and exposes each field
 * of the record as a property. Numeric, boolean, date, time and clock fields pass straight through
 * to the stored struct. Text fields become strings through ToStringUnpadded on read and are
 * written back through justified padding. Byte fields are handed out as spans and have no setter.
 * Every property works on the model's own copy of the record, which internal code can also reach
 * whole through UnderlyingRecord.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_POM0Model
    {
        /// <summary>
        /// The model's private copy of the record. It is a mutable field, so property calls on it
        /// and the ref return below act on this stored value and not on a temporary copy.
        /// </summary>
        private TXAC_POM0 _rec;

        /// <summary>
        /// Returns a reference to _rec, so internal callers can read or replace the whole record in
        /// place without copying it. Anything written through this reference is seen at once by
        /// every property of this model.
        /// </summary>
        internal ref TXAC_POM0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The in parameter avoids a copy at the call, but the assignment below still copies the
        /// struct. Later changes to the caller's value do not reach this model, and changes made
        /// here do not reach the caller.
        /// </summary>
        internal TXAC_POM0Model(uint rrn, in TXAC_POM0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Set only by the constructor; no property setter and no write through UnderlyingRecord
        /// changes it.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Text fields are read through ToStringUnpadded. To write one, the setter passes the
        /// record's field to ToTextLeftJustified, which fills it in place; no value is assigned
        /// back.
        /// </summary>
        public string Srf { get => _rec.Srf.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Srf); }
        public ushort Sno { get => _rec.Sno; set => _rec.Sno = value; }
        public string Ssn { get => _rec.Ssn.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ssn); }
        /// <summary>
        /// Unlike the other text fields of this record, Pon is written right-justified. The same
        /// string therefore sits at the opposite end of its field from where Srf or Ssn would put
        /// it.
        /// </summary>
        public string Pon { get => _rec.Pon.ToStringUnpadded(); set => value.ToTextRightJustified(_rec.Pon); }
        public Date2 Ddt { get => _rec.Ddt; set => _rec.Ddt = value; }
        public Date2 Cld { get => _rec.Cld; set => _rec.Cld = value; }
        public Date2 Due { get => _rec.Due; set => _rec.Due = value; }
        /// <summary>
        /// The span comes from the record's own Sdp member, called on the stored field. There is no
        /// setter, so these bytes can only be changed through the returned span.
        /// </summary>
        public Span<byte> Sdp => _rec.Sdp;
        public Span<byte> Stdp => _rec.Stdp;
        public byte Dpd { get => _rec.Dpd; set => _rec.Dpd = value; }
        public byte Sgc { get => _rec.Sgc; set => _rec.Sgc = value; }
        public byte Dcr { get => _rec.Dcr; set => _rec.Dcr = value; }
        public string Oso { get => _rec.Oso.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Oso); }
        public ushort Conno { get => _rec.Conno; set => _rec.Conno = value; }
        public uint Doc_uid { get => _rec.Doc_uid; set => _rec.Doc_uid = value; }
        public string Pfix { get => _rec.Pfix.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Pfix); }
        public string Sfix { get => _rec.Sfix.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sfix); }
        public byte Ccc { get => _rec.Ccc; set => _rec.Ccc = value; }
        public Span<byte> Net => _rec.Net;
        public ushort Lid { get => _rec.Lid; set => _rec.Lid = value; }
        public byte Alct { get => _rec.Alct; set => _rec.Alct = value; }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
        public ushort Ina { get => _rec.Ina; set => _rec.Ina = value; }
        public ushort Dna { get => _rec.Dna; set => _rec.Dna = value; }
        public ushort Spi { get => _rec.Spi; set => _rec.Spi = value; }
        public ushort Ona { get => _rec.Ona; set => _rec.Ona = value; }
        /// <summary>
        /// Each Fb property passes one boolean straight to the record member of the same name. How
        /// these flags are packed is decided inside TXAC_POM0 and not here.
        /// </summary>
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2 = value; }
        public bool Fb1_3 { get => _rec.Fb1_3; set => _rec.Fb1_3 = value; }
        public bool Fb1_4 { get => _rec.Fb1_4; set => _rec.Fb1_4 = value; }
        public bool Fb1_5 { get => _rec.Fb1_5; set => _rec.Fb1_5 = value; }
        public bool Fb1_6 { get => _rec.Fb1_6; set => _rec.Fb1_6 = value; }
        public bool Fb1_7 { get => _rec.Fb1_7; set => _rec.Fb1_7 = value; }
        public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0 = value; }
        public bool Fb2_1 { get => _rec.Fb2_1; set => _rec.Fb2_1 = value; }
        public bool Fb2_2 { get => _rec.Fb2_2; set => _rec.Fb2_2 = value; }
        public bool Fb2_3 { get => _rec.Fb2_3; set => _rec.Fb2_3 = value; }
        public bool Fb2_4 { get => _rec.Fb2_4; set => _rec.Fb2_4 = value; }
        public bool Fb2_5 { get => _rec.Fb2_5; set => _rec.Fb2_5 = value; }
        public bool Fb2_6 { get => _rec.Fb2_6; set => _rec.Fb2_6 = value; }
        public bool Fb2_7 { get => _rec.Fb2_7; set => _rec.Fb2_7 = value; }
        public Span<byte> Dsc => _rec.Dsc;
        public Span<byte> Ins => _rec.Ins;
        public bool Fb3_0 { get => _rec.Fb3_0; set => _rec.Fb3_0 = value; }
        public bool Fb3_1 { get => _rec.Fb3_1; set => _rec.Fb3_1 = value; }
        public bool Fb3_2 { get => _rec.Fb3_2; set => _rec.Fb3_2 = value; }
        public bool Fb3_3 { get => _rec.Fb3_3; set => _rec.Fb3_3 = value; }
        public bool Fb3_4 { get => _rec.Fb3_4; set => _rec.Fb3_4 = value; }
        public bool Fb3_5 { get => _rec.Fb3_5; set => _rec.Fb3_5 = value; }
        public bool Fb3_6 { get => _rec.Fb3_6; set => _rec.Fb3_6 = value; }
        public bool Fb3_7 { get => _rec.Fb3_7; set => _rec.Fb3_7 = value; }
        public Span<byte> Bno => _rec.Bno;
        public string Job { get => _rec.Job.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Job); }
        public byte Loc { get => _rec.Loc; set => _rec.Loc = value; }
        public byte Dps { get => _rec.Dps; set => _rec.Dps = value; }
        public byte Dep { get => _rec.Dep; set => _rec.Dep = value; }
        public byte Pln { get => _rec.Pln; set => _rec.Pln = value; }
        public Span<byte> Xrt => _rec.Xrt;
        public Span<byte> Edc => _rec.Edc;
        public Span<byte> Delexp => _rec.Delexp;
        public Span<byte> Delact => _rec.Delact;
        /// <summary>
        /// This group has only six flags, Fb4_0 to Fb4_5, unlike the eight in each earlier group.
        /// </summary>
        public bool Fb4_0 { get => _rec.Fb4_0; set => _rec.Fb4_0 = value; }
        public bool Fb4_1 { get => _rec.Fb4_1; set => _rec.Fb4_1 = value; }
        public bool Fb4_2 { get => _rec.Fb4_2; set => _rec.Fb4_2 = value; }
        public bool Fb4_3 { get => _rec.Fb4_3; set => _rec.Fb4_3 = value; }
        public bool Fb4_4 { get => _rec.Fb4_4; set => _rec.Fb4_4 = value; }
        public bool Fb4_5 { get => _rec.Fb4_5; set => _rec.Fb4_5 = value; }
        public byte Dms { get => _rec.Dms; set => _rec.Dms = value; }
        /// <summary>
        /// Duetime is a Time value, while Occlock and Ladte further down are Clock values. All
        /// three are copied in and out unchanged.
        /// </summary>
        public Time Duetime { get => _rec.Duetime; set => _rec.Duetime = value; }
        public uint Del_uid { get => _rec.Del_uid; set => _rec.Del_uid = value; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public string Dtc { get => _rec.Dtc.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Dtc); }
        public uint Dfad { get => _rec.Dfad; set => _rec.Dfad = value; }
        public ushort Dfcon { get => _rec.Dfcon; set => _rec.Dfcon = value; }
        public uint Otfad { get => _rec.Otfad; set => _rec.Otfad = value; }
        public ushort Otcon { get => _rec.Otcon; set => _rec.Otcon = value; }
        public string Sp2 { get => _rec.Sp2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp2); }
        public string Typ { get => _rec.Typ.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Typ); }
        public ushort Amd { get => _rec.Amd; set => _rec.Amd = value; }
        public Date2 Adt { get => _rec.Adt; set => _rec.Adt = value; }
        /// <summary>
        /// Lauser, Ocuser and Sp3 follow the same left-justified write as the other text fields.
        /// </summary>
        public string Lauser { get => _rec.Lauser.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Lauser); }
        public string Ocuser { get => _rec.Ocuser.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ocuser); }
        public string Sp3 { get => _rec.Sp3.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp3); }
        public Clock Occlock { get => _rec.Occlock; set => _rec.Occlock = value; }
        public Clock Ladte { get => _rec.Ladte; set => _rec.Ladte = value; }
        public byte Cln { get => _rec.Cln; set => _rec.Cln = value; }
        public uint Delac { get => _rec.Delac; set => _rec.Delac = value; }
        public uint Grn { get => _rec.Grn; set => _rec.Grn = value; }
        public uint Grt { get => _rec.Grt; set => _rec.Grt = value; }
        public uint Pto { get => _rec.Pto; set => _rec.Pto = value; }
        public uint Psi { get => _rec.Psi; set => _rec.Psi = value; }
        public uint Trn { get => _rec.Trn; set => _rec.Trn = value; }
    }
}
