/*
 * Holds one record with the record number it was created with and exposes the record's members as
 * properties. The many Span<Byte> members are passed on as the record gives them. Byte and
 * unsigned members read and write the record directly, and text members convert through
 * ToStringUnpadded and ToTextLeftJustified. Every property works on the same private record, which
 * assembly code can also reach whole through UnderlyingRecord.
 */
namespace Lorlemex.ServiceLayer.Models.Accounts {
    using Lorlemex.Kernel.Datatypes;
    using Lorlemex.ServiceLayer.Entities.Accounts;

    using System;

    public class TXAC_CUS0Model {
        private TXAC_CUS0 _rec;

        /// <summary>
        /// Assigning through this ref swaps the whole record, and later property reads then see the
        /// new values.
        /// </summary>
        internal ref TXAC_CUS0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only this assembly creates models, and the record and number are stored
        /// without checks.
        /// </summary>
        internal TXAC_CUS0Model(UInt32 rrn, TXAC_CUS0 rec) {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Set only by the constructor, so it cannot change afterwards.
        /// </summary>
        public UInt32 RandomRecordNumber { get; }

        /// <summary>
        /// These Span&lt;Byte&gt; members give no numeric view, so callers read or write the bytes
        /// themselves. A write lands in whatever memory the record's Span covers.
        /// </summary>
        public Span<Byte> Opb => this._rec.Opb;

        public Span<Byte> Iyd => this._rec.Iyd;

        public Span<Byte> Cyd => this._rec.Cyd;

        public Span<Byte> Cjy => this._rec.Cjy;

        public Span<Byte> Djy => this._rec.Djy;

        public Span<Byte> Ccy => this._rec.Ccy;

        public Span<Byte> Dcy => this._rec.Dcy;

        public Span<Byte> Bsp => this._rec.Bsp;

        public Span<Byte> Cip => this._rec.Cip;

        public Span<Byte> Dip => this._rec.Dip;

        public Span<Byte> Cjp => this._rec.Cjp;

        public Span<Byte> Djp => this._rec.Djp;

        public Span<Byte> Ccp => this._rec.Ccp;

        public Span<Byte> Dcp => this._rec.Dcp;

        public Span<Byte> Blp => this._rec.Blp;

        public Span<Byte> Ilp => this._rec.Ilp;

        public Span<Byte> Clp => this._rec.Clp;

        public Span<Byte> Cjl => this._rec.Cjl;

        public Span<Byte> Djl => this._rec.Djl;

        public Span<Byte> Ccl => this._rec.Ccl;

        public Span<Byte> Dcl => this._rec.Dcl;

        public Span<Byte> Bal => this._rec.Bal;

        public Span<Byte> Tyd => this._rec.Tyd;

        public Span<Byte> Tly => this._rec.Tly;

        /// <summary>
        /// Byte and unsigned members map one to one onto the record, so a value written here is
        /// exactly what the record holds, with no range or meaning check.
        /// </summary>
        public Byte Oldtfn {
            get => this._rec.Oldtfn;
            set => this._rec.Oldtfn = value;
        }

        public Byte Oldttn {
            get => this._rec.Oldttn;
            set => this._rec.Oldttn = value;
        }

        public Byte Oldsnn {
            get => this._rec.Oldsnn;
            set => this._rec.Oldsnn = value;
        }

        public UInt16 Ebovbd {
            get => this._rec.Ebovbd;
            set => this._rec.Ebovbd = value;
        }

        public UInt32 Ebrat {
            get => this._rec.Ebrat;
            set => this._rec.Ebrat = value;
        }

        /// <summary>
        /// Flag members read and set single Boolean members of the record.
        /// </summary>
        public Boolean Flg1_0 {
            get => this._rec.Flg1_0;
            set => this._rec.Flg1_0 = value;
        }

        public Boolean Flg1_1 {
            get => this._rec.Flg1_1;
            set => this._rec.Flg1_1 = value;
        }

        /// <summary>
        /// Read through ToStringUnpadded and written through ToTextLeftJustified into the same
        /// record field, so length and null handling depend on those helpers.
        /// </summary>
        public String Sp1 {
            get => this._rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Sp1);
        }

        public Byte Langu {
            get => this._rec.Langu;
            set => this._rec.Langu = value;
        }

        public UInt16 Xdwo {
            get => this._rec.Xdwo;
            set => this._rec.Xdwo = value;
        }

        public UInt16 Nca {
            get => this._rec.Nca;
            set => this._rec.Nca = value;
        }

        public UInt16 Xcsh {
            get => this._rec.Xcsh;
            set => this._rec.Xcsh = value;
        }

        public UInt16 Sda {
            get => this._rec.Sda;
            set => this._rec.Sda = value;
        }

        public UInt16 Vac {
            get => this._rec.Vac;
            set => this._rec.Vac = value;
        }

        /// <summary>
        /// Like the earlier byte runs, handed out as a Span with no conversion.
        /// </summary>
        public Span<Byte> Xrt => this._rec.Xrt;

        public Byte Dps {
            get => this._rec.Dps;
            set => this._rec.Dps = value;
        }

        /// <summary>
        /// Uses the same text conversion pair as Sp1.
        /// </summary>
        public String Sym {
            get => this._rec.Sym.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Sym);
        }

        public UInt16 Pt1 {
            get => this._rec.Pt1;
            set => this._rec.Pt1 = value;
        }

        public UInt16 Pt2 {
            get => this._rec.Pt2;
            set => this._rec.Pt2 = value;
        }

        public UInt16 Pt3 {
            get => this._rec.Pt3;
            set => this._rec.Pt3 = value;
        }

        public UInt16 Pt4 {
            get => this._rec.Pt4;
            set => this._rec.Pt4 = value;
        }

        public UInt16 Pt5 {
            get => this._rec.Pt5;
            set => this._rec.Pt5 = value;
        }

        public UInt16 Pt6 {
            get => this._rec.Pt6;
            set => this._rec.Pt6 = value;
        }

        public UInt32 Pt7 {
            get => this._rec.Pt7;
            set => this._rec.Pt7 = value;
        }

        public UInt32 Sfano {
            get => this._rec.Sfano;
            set => this._rec.Sfano = value;
        }

        public String Ccode {
            get => this._rec.Ccode.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Ccode);
        }

        public UInt32 Hdrcus {
            get => this._rec.Hdrcus;
            set => this._rec.Hdrcus = value;
        }

        /// <summary>
        /// Both byte runs come straight from the record as Span&lt;Byte&gt;.
        /// </summary>
        public Span<Byte> Dual => this._rec.Dual;

        public Span<Byte> Iossexr => this._rec.Iossexr;

        public String Sp2 {
            get => this._rec.Sp2.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Sp2);
        }

        public UInt32 Pt8 {
            get => this._rec.Pt8;
            set => this._rec.Pt8 = value;
        }

        public UInt32 Last {
            get => this._rec.Last;
            set => this._rec.Last = value;
        }

        public UInt16 Sfrom {
            get => this._rec.Sfrom;
            set => this._rec.Sfrom = value;
        }

        /// <summary>
        /// Pt14 through Pt64 and Ptput are UInt32, while Pt1 through Pt6 are UInt16, so a value
        /// that fits one set may not fit the other. Each is stored as given.
        /// </summary>
        public UInt32 Pt14 {
            get => this._rec.Pt14;
            set => this._rec.Pt14 = value;
        }

        public UInt32 Pt24 {
            get => this._rec.Pt24;
            set => this._rec.Pt24 = value;
        }

        public UInt32 Pt34 {
            get => this._rec.Pt34;
            set => this._rec.Pt34 = value;
        }

        public UInt32 Pt44 {
            get => this._rec.Pt44;
            set => this._rec.Pt44 = value;
        }

        public UInt32 Pt54 {
            get => this._rec.Pt54;
            set => this._rec.Pt54 = value;
        }

        public UInt32 Pt64 {
            get => this._rec.Pt64;
            set => this._rec.Pt64 = value;
        }

        public UInt32 Ptput {
            get => this._rec.Ptput;
            set => this._rec.Ptput = value;
        }

        /// <summary>
        /// The last text member, converted the same way as the others.
        /// </summary>
        public String Sp3 {
            get => this._rec.Sp3.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Sp3);
        }
    }

}
