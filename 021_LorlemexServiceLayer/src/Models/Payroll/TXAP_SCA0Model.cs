/*
 * Presents one Entities.Payroll.TXAP_SCA0 record, and the record number it was built with, as a
 * flat set of public properties that all read and write the private _rec field. Strings come out
 * of Text.ToStringUnpadded and go back in through Text.ToTextLeftJustified. Byte, UInt16 and
 * Boolean members pass through unchanged. Res1 to Res4, Prpul, Minap, Minhp and Ala are handed out
 * only as byte spans. No property checks a range, a format or another field, so any rule tying
 * members together is not applied here. Internal code can reach or replace the whole record
 * through the ref-returning UnderlyingRecord.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_SCA0Model
    {
        /// <summary>
        /// This is the backing record for every property in the class; apart from
        /// RandomRecordNumber, nothing else here holds state.
        /// </summary>
        private Entities.Payroll.TXAP_SCA0 _rec;
        /// <summary>
        /// A reference return, so internal code can read, edit or replace the record in one step,
        /// and the properties then reflect that record.
        /// </summary>
        internal ref Entities.Payroll.TXAP_SCA0 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// Internal, with no validation of rrn or rec; the record is kept as passed.
        /// </summary>
        internal TXAP_SCA0Model(uint rrn, Entities.Payroll.TXAP_SCA0 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Fixed at construction with no setter, so a model cannot be moved to another record
        /// number.
        /// </summary>
        public uint RandomRecordNumber { get; }

        #region Data Layer Interface

        /// <summary>
        /// Res1 has no setter; its bytes are reachable only through the returned span. Being a ref
        /// struct, that span can't be stored in a class field or held across an await.
        /// </summary>
        public Span<byte> Res1
        {
            get
            {
                return _rec.Res1;
            }
        }

        /// <summary>
        /// Coadd, like each string member in this model, reads through Text.ToStringUnpadded and
        /// writes through Text.ToTextLeftJustified, which is given the record's own field. No
        /// member here uses the right-justified helper that the Ref members of the PER8 and PER9
        /// models use.
        /// </summary>
        public String Coadd
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Coadd);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Coadd);
            }
        }

        public String Cotel
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Cotel);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Cotel);
            }
        }

        public String Taxd
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Taxd);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Taxd);
            }
        }

        /// <summary>
        /// Taxd and Taxr are independent strings; nothing keeps them consistent with each other.
        /// </summary>
        public String Taxr
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Taxr);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Taxr);
            }
        }

        /// <summary>
        /// Weeks is a Byte, so it holds 0 to 255. An int such as 53 needs a cast, and an unchecked
        /// (byte)260 would store 4.
        /// </summary>
        public Byte Weeks
        {
            get
            {
                return _rec.Weeks;
            }
            set
            {
                _rec.Weeks = value;
            }
        }

        /// <summary>
        /// Arcfn and Arcfg are separate bytes with no check that they agree.
        /// </summary>
        public Byte Arcfn
        {
            get
            {
                return _rec.Arcfn;
            }
            set
            {
                _rec.Arcfn = value;
            }
        }

        public Byte Arcfg
        {
            get
            {
                return _rec.Arcfg;
            }
            set
            {
                _rec.Arcfg = value;
            }
        }

        /// <summary>
        /// Sspqd is handled as text; no format or range is checked before it is left-justified into
        /// the record.
        /// </summary>
        public String Sspqd
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sspqd);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sspqd);
            }
        }

        public Byte Pyafn
        {
            get
            {
                return _rec.Pyafn;
            }
            set
            {
                _rec.Pyafn = value;
            }
        }

        public String Sp1
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
            }
        }

        /// <summary>
        /// Prptfb, Prptxb, Prprp, Prptf and Prptx are five separate Byte members set one at a time;
        /// writing one leaves the others as they were.
        /// </summary>
        public Byte Prptfb
        {
            get
            {
                return _rec.Prptfb;
            }
            set
            {
                _rec.Prptfb = value;
            }
        }

        public Byte Prptxb
        {
            get
            {
                return _rec.Prptxb;
            }
            set
            {
                _rec.Prptxb = value;
            }
        }

        public Byte Prprp
        {
            get
            {
                return _rec.Prprp;
            }
            set
            {
                _rec.Prprp = value;
            }
        }

        public Byte Prptf
        {
            get
            {
                return _rec.Prptf;
            }
            set
            {
                _rec.Prptf = value;
            }
        }

        public Byte Prptx
        {
            get
            {
                return _rec.Prptx;
            }
            set
            {
                _rec.Prptx = value;
            }
        }

        /// <summary>
        /// Res2, Prpul and Res3 are exposed the same way as Res1: as read-only properties returning
        /// spans. Writes are made by indexing or copying into the span, for example
        /// source.CopyTo(Prpul), which throws ArgumentException if the source is longer.
        /// </summary>
        public Span<byte> Res2
        {
            get
            {
                return _rec.Res2;
            }
        }

        public Span<byte> Prpul
        {
            get
            {
                return _rec.Prpul;
            }
        }

        public Span<byte> Res3
        {
            get
            {
                return _rec.Res3;
            }
        }

        /// <summary>
        /// Coban and Econ are separate text members; assigning an empty string to one leaves the
        /// other untouched.
        /// </summary>
        public String Coban
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Coban);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Coban);
            }
        }

        public String Econ
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Econ);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Econ);
            }
        }

        public String Sp2
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp2);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp2);
            }
        }

        /// <summary>
        /// Rfc sits between the text members and the Fb1 flags, but it is a plain Byte with no
        /// range beyond 0 to 255.
        /// </summary>
        public Byte Rfc
        {
            get
            {
                return _rec.Rfc;
            }
            set
            {
                _rec.Rfc = value;
            }
        }

        /// <summary>
        /// Fb1_0 through Fb1_4 are five separate Boolean properties, each bound to its own record
        /// member, so there is no combined accessor for the group.
        /// </summary>
        public Boolean Fb1_0
        {
            get
            {
                return _rec.Fb1_0;
            }
            set
            {
                _rec.Fb1_0 = value;
            }
        }

        public Boolean Fb1_1
        {
            get
            {
                return _rec.Fb1_1;
            }
            set
            {
                _rec.Fb1_1 = value;
            }
        }

        public Boolean Fb1_2
        {
            get
            {
                return _rec.Fb1_2;
            }
            set
            {
                _rec.Fb1_2 = value;
            }
        }

        public Boolean Fb1_3
        {
            get
            {
                return _rec.Fb1_3;
            }
            set
            {
                _rec.Fb1_3 = value;
            }
        }

        public Boolean Fb1_4
        {
            get
            {
                return _rec.Fb1_4;
            }
            set
            {
                _rec.Fb1_4 = value;
            }
        }

        public Byte Prpbp
        {
            get
            {
                return _rec.Prpbp;
            }
            set
            {
                _rec.Prpbp = value;
            }
        }

        /// <summary>
        /// Cobnk, Cobbr, Cobsc and Cobac are set independently, and none of them is validated
        /// against another.
        /// </summary>
        public String Cobnk
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Cobnk);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Cobnk);
            }
        }

        public String Cobbr
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Cobbr);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Cobbr);
            }
        }

        public String Cobsc
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Cobsc);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Cobsc);
            }
        }

        public String Sp3
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp3);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp3);
            }
        }

        /// <summary>
        /// Accid accepts any string; what happens to a value longer than the field is decided by
        /// Text.ToTextLeftJustified, not here.
        /// </summary>
        public String Accid
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Accid);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Accid);
            }
        }

        /// <summary>
        /// Each flag property maps straight to the record member of the same name, with no
        /// validation.
        /// </summary>
        public Boolean Flag_0
        {
            get
            {
                return _rec.Flag_0;
            }
            set
            {
                _rec.Flag_0 = value;
            }
        }

        public Boolean Flag_1
        {
            get
            {
                return _rec.Flag_1;
            }
            set
            {
                _rec.Flag_1 = value;
            }
        }

        public Boolean Flag_2
        {
            get
            {
                return _rec.Flag_2;
            }
            set
            {
                _rec.Flag_2 = value;
            }
        }

        /// <summary>
        /// Flag_7 follows Flag_2 directly in this class; there are no Flag_3 to Flag_6 properties
        /// to set here.
        /// </summary>
        public Boolean Flag_7
        {
            get
            {
                return _rec.Flag_7;
            }
            set
            {
                _rec.Flag_7 = value;
            }
        }

        /// <summary>
        /// Bpdel, Bpprd and Bphdd are UInt16, 0 to 65535. Bpdel++ at 65535 wraps to 0 when
        /// unchecked and throws OverflowException when checked.
        /// </summary>
        public UInt16 Bpdel
        {
            get
            {
                return _rec.Bpdel;
            }
            set
            {
                _rec.Bpdel = value;
            }
        }

        public UInt16 Bpprd
        {
            get
            {
                return _rec.Bpprd;
            }
            set
            {
                _rec.Bpprd = value;
            }
        }

        public UInt16 Bphdd
        {
            get
            {
                return _rec.Bphdd;
            }
            set
            {
                _rec.Bphdd = value;
            }
        }

        /// <summary>
        /// Sp1 to Sp7 are all strings in this model, handled by the same Text helpers and carrying
        /// no validation.
        /// </summary>
        public String Sp4
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp4);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp4);
            }
        }

        /// <summary>
        /// Freq is stored as given; no list of allowed values is checked.
        /// </summary>
        public Byte Freq
        {
            get
            {
                return _rec.Freq;
            }
            set
            {
                _rec.Freq = value;
            }
        }

        /// <summary>
        /// Tdno, Xerref and Tdnme are set independently; assigning one does not fill or clear the
        /// others.
        /// </summary>
        public String Tdno
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Tdno);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Tdno);
            }
        }

        public String Xerref
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Xerref);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Xerref);
            }
        }

        public String Tdnme
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Tdnme);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Tdnme);
            }
        }

        public String Cobac
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Cobac);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Cobac);
            }
        }

        /// <summary>
        /// Paym, Scdrv and Chqfm are stored as raw bytes; this class attaches no meaning to their
        /// values and accepts all 256.
        /// </summary>
        public Byte Paym
        {
            get
            {
                return _rec.Paym;
            }
            set
            {
                _rec.Paym = value;
            }
        }

        /// <summary>
        /// Erref and Xerref are different members, and each setter writes only its own field.
        /// </summary>
        public String Erref
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Erref);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Erref);
            }
        }

        public String Sp5
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp5);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp5);
            }
        }

        public Byte Scdrv
        {
            get
            {
                return _rec.Scdrv;
            }
            set
            {
                _rec.Scdrv = value;
            }
        }

        public String Sp6
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp6);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp6);
            }
        }

        /// <summary>
        /// Res4 is read-only at the property level, so it can't be replaced whole;
        /// Span&lt;byte&gt;.Clear() or Fill is the way to reset its bytes.
        /// </summary>
        public Span<byte> Res4
        {
            get
            {
                return _rec.Res4;
            }
        }

        public Byte Chqfm
        {
            get
            {
                return _rec.Chqfm;
            }
            set
            {
                _rec.Chqfm = value;
            }
        }

        /// <summary>
        /// Confn, Consn, Contn, Conex and Conem are five separate text members, each left-justified
        /// into its own field on write and unpadded on read.
        /// </summary>
        public String Confn
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Confn);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Confn);
            }
        }

        public String Consn
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Consn);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Consn);
            }
        }

        public String Contn
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Contn);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Contn);
            }
        }

        public String Conex
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Conex);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Conex);
            }
        }

        /// <summary>
        /// Minap and Minhp come back as raw bytes, and this class applies no numeric conversion to
        /// them.
        /// </summary>
        public Span<byte> Minap
        {
            get
            {
                return _rec.Minap;
            }
        }

        public Span<byte> Minhp
        {
            get
            {
                return _rec.Minhp;
            }
        }

        public String Conem
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Conem);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Conem);
            }
        }

        public String Aoref
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Aoref);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Aoref);
            }
        }

        public String Cotax
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Cotax);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Cotax);
            }
        }

        /// <summary>
        /// Sautr, like Cotax and Acatid, is stored as text with no format check in this class.
        /// </summary>
        public String Sautr
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sautr);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sautr);
            }
        }

        public String Acatid
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Acatid);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Acatid);
            }
        }

        /// <summary>
        /// Ala is the last span member in this model, and like the others it has no setter.
        /// </summary>
        public Span<byte> Ala
        {
            get
            {
                return _rec.Ala;
            }
        }

        /// <summary>
        /// Nestid is set by string with no length or character check in this class.
        /// </summary>
        public String Nestid
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Nestid);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Nestid);
            }
        }

        public Byte Sdp
        {
            get
            {
                return _rec.Sdp;
            }
            set
            {
                _rec.Sdp = value;
            }
        }

        /// <summary>
        /// Ppid is written left-justified like every other string in this model.
        /// </summary>
        public String Ppid
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ppid);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Ppid);
            }
        }

        public String Sp7
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp7);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp7);
            }
        }

        #endregion
    }
}
