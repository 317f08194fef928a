// ReSharper disable once RedundantUsingDirective needed for LorlemexModels
namespace Lorlemex.ServiceLayer.Models.Payroll
{
    using System;
    using Lorlemex.Kernel.Datatypes;
    using Lorlemex.ServiceLayer.Entities.Payroll;

    // ReSharper disable once StyleCop.SA1649 file name
    public class TXAP_ARC0Model
    {
        /// <summary>
        /// Holds its own copy of the record. The setters and span properties change only this copy
        /// until UnderlyingRecord is written back.
        /// </summary>
        private TXAP_ARC0 _rec;

        /// <summary>
        /// Returned by ref so the changed copy can be written back without making another copy.
        /// </summary>
        internal ref TXAP_ARC0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The rrn is the record's position in its file and stays fixed after this.
        /// </summary>
        internal TXAP_ARC0Model(uint rrn, TXAP_ARC0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => _rec.Ref.ToStringUnpadded();
            // Ref is right-justified here, while the text fields below are left-justified. Keep
            // each field's justification when adding fields, or key and field comparisons may no
            // longer match.
            set => value.ToTextRightJustified(_rec.Ref);
        }

        //structure field taxyr (line 1 of its group)
        public byte Taxyr
        {
            get => _rec.Taxyr;
            set => _rec.Taxyr = value;
        }

        //structure field perno (line 1 of its group)
        public byte Perno
        {
            get => _rec.Perno;
            set => _rec.Perno = value;
        }

        //structure field freq (line 1 of its group)
        public byte Freq
        {
            get => _rec.Freq;
            set => _rec.Freq = value;
        }

        //structure field nicat (line 1 of its group)
        public byte Nicat
        {
            get => _rec.Nicat;
            set => _rec.Nicat = value;
        }

        public string Taxcd
        {
            get => _rec.Taxcd.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Taxcd);
        }

        //structure field stat (line 1 of its group)
        public byte Stat
        {
            get => _rec.Stat;
            set => _rec.Stat = value;
        }

        public Date2 Date
        {
            get => _rec.Date;
            set => _rec.Date = value;
        }

        /// <summary>
        /// Span properties give direct access to the bytes of this copy. Writes through them go
        /// straight into the record.
        /// </summary>
        public Span<byte> Geper => _rec.Geper;

        public Span<byte> Holpy => _rec.Holpy;

        //structure field holwk (line 1 of its group)
        public byte Holwk
        {
            get => _rec.Holwk;
            set => _rec.Holwk = value;
        }

        public Span<byte> Sld => _rec.Sld;

        public Span<byte> Spbp => _rec.Spbp;

        public Date2 Pedte
        {
            get => _rec.Pedte;
            set => _rec.Pedte = value;
        }

        public Span<byte> Spp => _rec.Spp;

        public Span<byte> Sap => _rec.Sap;

        public Span<byte> Penpp => _rec.Penpp;

        public Span<byte> Ssp => _rec.Ssp;

        public Span<byte> Smp => _rec.Smp;

        public Span<byte> Gtpyy => _rec.Gtpyy;

        public Span<byte> Taxpy => _rec.Taxpy;

        public Span<byte> Gtpyp => _rec.Gtpyp;

        public Span<byte> Taxpp => _rec.Taxpp;

        /// <summary>
        /// The five employee fields (ee) and the five employer fields (er) come in matching pairs,
        /// a to e and f to j below. Keep the pairs together when adding fields.
        /// </summary>
        public Span<byte> Psaee => _rec.Psaee;
        public Span<byte> Psbee => _rec.Psbee;
        public Span<byte> Pscee => _rec.Pscee;
        public Span<byte> Psdee => _rec.Psdee;
        public Span<byte> Pseee => _rec.Pseee;

        public Span<byte> Psaer => _rec.Psaer;
        public Span<byte> Psber => _rec.Psber;
        public Span<byte> Pscer => _rec.Pscer;
        public Span<byte> Psder => _rec.Psder;
        public Span<byte> Pseer => _rec.Pseer;

        public Span<byte> Opay => _rec.Opay;

        public Span<byte> Oded => _rec.Oded;

        public Span<byte> Rndbf => _rec.Rndbf;

        public Span<byte> Rndpr => _rec.Rndpr;

        public Span<byte> Apaid => _rec.Apaid;

        //structure field flag_0 (line 1 of its group)
        public bool Flag_0
        {
            get => _rec.Flag_0;
            set => _rec.Flag_0 = value;
        }

        //structure field flag_1 (line 1 of its group)
        public bool Flag_1
        {
            get => _rec.Flag_1;
            set => _rec.Flag_1 = value;
        }

        //structure field flag_2 (line 1 of its group)
        public bool Flag_2
        {
            get => _rec.Flag_2;
            set => _rec.Flag_2 = value;
        }

        //structure field flag_3 (line 1 of its group)
        public bool Flag_3
        {
            get => _rec.Flag_3;
            set => _rec.Flag_3 = value;
        }

        //structure field flag_4 (line 1 of its group)
        public bool Flag_4
        {
            get => _rec.Flag_4;
            set => _rec.Flag_4 = value;
        }

        //structure field flag_5 (line 1 of its group)
        public bool Flag_5
        {
            get => _rec.Flag_5;
            set => _rec.Flag_5 = value;
        }

        //structure field flag_6 (line 1 of its group)
        public bool Flag_6
        {
            get => _rec.Flag_6;
            set => _rec.Flag_6 = value;
        }

        //structure field flag_7 (line 1 of its group)
        public bool Flag_7
        {
            get => _rec.Flag_7;
            set => _rec.Flag_7 = value;
        }

        public Span<byte> Taxnc => _rec.Taxnc;

        public Span<byte> Psfee => _rec.Psfee;
        public Span<byte> Psgee => _rec.Psgee;
        public Span<byte> Pshee => _rec.Pshee;
        public Span<byte> Psiee => _rec.Psiee;
        public Span<byte> Psjee => _rec.Psjee;

        public Span<byte> Psfer => _rec.Psfer;
        public Span<byte> Psger => _rec.Psger;
        public Span<byte> Psher => _rec.Psher;
        public Span<byte> Psier => _rec.Psier;
        public Span<byte> Psjer => _rec.Psjer;

        public Span<byte> Lelpd => _rec.Lelpd;

        public Span<byte> Etpd => _rec.Etpd;

        //structure field accdep (line 1 of its group)
        public byte Accdep
        {
            get => _rec.Accdep;
            set => _rec.Accdep = value;
        }

        //structure field accccc (line 1 of its group)
        public byte Accccc
        {
            get => _rec.Accccc;
            set => _rec.Accccc = value;
        }

        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }

        public Span<byte> Uelpd => _rec.Uelpd;

        public Span<byte> Eecpd => _rec.Eecpd;

        public Span<byte> Ercpd => _rec.Ercpd;

        public Span<byte> C1anic => _rec.C1anic;

        public Span<byte> Shpp => _rec.Shpp;

        //structure field sp2 (line 1 of its group)
        public byte Sp2
        {
            get => _rec.Sp2;
            set => _rec.Sp2 = value;
        }

        //structure field fb2_0 (line 1 of its group)
        public bool Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }

        //structure field fb2_1 (line 1 of its group)
        public bool Fb2_1
        {
            get => _rec.Fb2_1;
            set => _rec.Fb2_1 = value;
        }

        //structure field fb2_2 (line 1 of its group)
        public bool Fb2_2
        {
            get => _rec.Fb2_2;
            set => _rec.Fb2_2 = value;
        }

        //structure field fb2_3 (line 1 of its group)
        public bool Fb2_3
        {
            get => _rec.Fb2_3;
            set => _rec.Fb2_3 = value;
        }

        //structure field fb2_4 (line 1 of its group)
        public bool Fb2_4
        {
            get => _rec.Fb2_4;
            set => _rec.Fb2_4 = value;
        }

        //structure field fb2_5 (line 1 of its group)
        public bool Fb2_5
        {
            get => _rec.Fb2_5;
            set => _rec.Fb2_5 = value;
        }

        //structure field fb2_6 (line 1 of its group)
        public bool Fb2_6
        {
            get => _rec.Fb2_6;
            set => _rec.Fb2_6 = value;
        }

        //structure field fb2_7 (line 1 of its group)
        public bool Fb2_7
        {
            get => _rec.Fb2_7;
            set => _rec.Fb2_7 = value;
        }

        public Span<byte> Rate => _rec.Rate;
    }
}
