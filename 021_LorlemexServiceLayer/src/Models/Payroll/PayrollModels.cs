/*
 * Wraps five payroll record types, TXAP_EDF2 to TXAP_EDF6, in model classes that give property
 * access to their fields. Each model keeps the record it was built with in a private field,
 * together with the random record number passed in alongside it. Text fields go in through
 * ToTextLeftJustified and come out through ToStringUnpadded. Byte and date fields pass straight
 * through, and byte-block fields are handed out only as Span<byte>. Internal code uses
 * UnderlyingRecord to get at the whole record, for example to store it again or to swap it for
 * another one.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{

    /// <summary>
    /// Model for an ED/AP code record that holds a period group of amounts and a year group of
    /// amounts. The amounts are exposed only as raw bytes, and nothing here decodes them.
    /// </summary>
    public class TXAP_EDF2Model
    {
        /// <summary>
        /// Every property below reads from or writes to this field. The field itself is replaced
        /// only by assigning through UnderlyingRecord.
        /// </summary>
        private TXAP_EDF2 _rec;

        /// <summary>
        /// Returns a reference to the field itself, not its value. Callers in this assembly can
        /// therefore read the current record or assign a new one, and all properties see the new
        /// one at once.
        /// </summary>
        internal ref TXAP_EDF2 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a model. That code
        /// must supply both the record and its number.
        /// </summary>
        internal TXAP_EDF2Model(UInt32 rrn, TXAP_EDF2 rec)
        {
            this._rec = rec;
            // RandomRecordNumber has no setter. The number set here stays with the model even if
            // UnderlyingRecord later gets a different record.
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Random Record Number of the underlying record in its file
        /// </summary>
        public UInt32 RandomRecordNumber { get; }

///<remarks>Reference Field</remarks>

        public string Ref
        {
            // The setter passes the string and the target field to ToTextLeftJustified. The getter
            // reads the field back through ToStringUnpadded, so this property never holds a string
            // of its own.
            set => value.ToTextLeftJustified(_rec.Ref);
            get => _rec.Ref.ToStringUnpadded();
        }///<remarks>ED/AP Code</remarks>

        /// <summary>
        /// Any byte from 0 to 255 is accepted as is. Nothing here checks it against known codes.
        /// </summary>
        public byte Code
        {
            set => _rec.Code = value;
            get => _rec.Code;
        }

        /// <summary>
        /// Flags_0, Flags_1 and Flags_2 are plain bool pass-throughs to the record's fields of the
        /// same names.
        /// </summary>
        public bool Flags_0
        {
            set => _rec.Flags_0 = value;
            get => _rec.Flags_0;
        }

        public bool Flags_1
        {
            set => _rec.Flags_1 = value;
            get => _rec.Flags_1;
        }

        public bool Flags_2
        {
            set => _rec.Flags_2 = value;
            get => _rec.Flags_2;
        }

        ///<remarks>Period Amount</remarks>

        public Span<byte> Lelpd => _rec.Lelpd;

        ///<remarks>Eff Rate/Pct</remarks>

        public Span<byte> Eetpd => _rec.Eetpd;

        /// <summary>
        /// Filler text field, stored and read back in the same way as Ref.
        /// </summary>
        public string Sp1
        {
            set => value.ToTextLeftJustified(_rec.Sp1);
            get => _rec.Sp1.ToStringUnpadded();
        }///<remarks>Per Unit Amt</remarks>

        /// <summary>
        /// Byte-block fields have no setter. Callers get a Span&lt;byte&gt; from the record's field
        /// and work with the bytes themselves.
        /// </summary>
        public Span<byte> Uelpd => _rec.Uelpd;

        ///<remarks>Amount Earned</remarks>

        public Span<byte> Eecpd => _rec.Eecpd;

        ///<remarks>Amount Reduced</remarks>

        public Span<byte> Ercpd => _rec.Ercpd;

        public string Sp2
        {
            set => value.ToTextLeftJustified(_rec.Sp2);
            get => _rec.Sp2.ToStringUnpadded();
        }///<remarks>Year Amount</remarks>

        /// <summary>
        /// The year group repeats the period group's layout. It adds compensation earned and
        /// reduced plus a tax year-to-date gross field.
        /// </summary>
        public Span<byte> Lelyr => _rec.Lelyr;

        ///<remarks>Eff Rate/Pct</remarks>

        public Span<byte> Eetyr => _rec.Eetyr;

        public string Sp3
        {
            set => value.ToTextLeftJustified(_rec.Sp3);
            get => _rec.Sp3.ToStringUnpadded();
        }///<remarks>Per Unit Amt</remarks>

        public Span<byte> Uelyr => _rec.Uelyr;

        ///<remarks>Amount Earned</remarks>

        public Span<byte> Eecyr => _rec.Eecyr;

        ///<remarks>Amount Reduced</remarks>

        public Span<byte> Ercyr => _rec.Ercyr;

        ///<remarks>Compensation Earned</remarks>

        public Span<byte> Eeryr => _rec.Eeryr;

        ///<remarks>Compensation Reduced</remarks>

        public Span<byte> Erryr => _rec.Erryr;

        ///<remarks>Tax Ytd Gross</remarks>

        public Span<byte> Geytd => _rec.Geytd;

        /// <summary>
        /// Final filler text field, handled the same way as Ref.
        /// </summary>
        public string Sp4
        {
            set => value.ToTextLeftJustified(_rec.Sp4);
            get => _rec.Sp4.ToStringUnpadded();
        }
    }

    /// <summary>
    /// Model for a record that holds a code, five byte-block fields and one Date2. It is built and
    /// accessed the same way as TXAP_EDF2Model.
    /// </summary>
    public class TXAP_EDF3Model
    {
        private TXAP_EDF3 _rec;

        internal ref TXAP_EDF3 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal construction, so the caller supplies both the record and its random record
        /// number.
        /// </summary>
        internal TXAP_EDF3Model(UInt32 rrn, TXAP_EDF3 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Random Record Number of the underlying record in its file
        /// </summary>
        public UInt32 RandomRecordNumber { get; }

///<remarks>Reference Field</remarks>

        public string Ref
        {
            set => value.ToTextLeftJustified(_rec.Ref);
            get => _rec.Ref.ToStringUnpadded();
        }///<remarks>Code Field</remarks>

        public byte Code
        {
            set => _rec.Code = value;
            get => _rec.Code;
        }

        /// <summary>
        /// Pretx, Taxpr, Taxnc, Sc60p and Sc60t are raw spans with no setter. Their bytes are not
        /// interpreted here.
        /// </summary>
        public Span<byte> Pretx => _rec.Pretx;

        public Span<byte> Taxpr => _rec.Taxpr;

        public Span<byte> Taxnc => _rec.Taxnc;

        public Span<byte> Sc60p => _rec.Sc60p;

        public Span<byte> Sc60t => _rec.Sc60t;

        /// <summary>
        /// Date2 values are assigned and returned without any checks.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Date2 Sc60d
        {
            set => _rec.Sc60d = value;
            get => _rec.Sc60d;
        }

        public string Sp1
        {
            set => value.ToTextLeftJustified(_rec.Sp1);
            get => _rec.Sp1.ToStringUnpadded();
        }
    }

    /// <summary>
    /// Model for a dated record with a start, end and stop date, plus two more date groups (Fa and
    /// Sa) that each have their own byte block. Tax credit fields follow after those groups.
    /// </summary>
    public class TXAP_EDF4Model
    {
        private TXAP_EDF4 _rec;

        /// <summary>
        /// Gives access to the whole record, in the same way as the other models.
        /// </summary>
        internal ref TXAP_EDF4 UnderlyingRecord => ref _rec;

        internal TXAP_EDF4Model(UInt32 rrn, TXAP_EDF4 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Random Record Number of the underlying record in its file
        /// </summary>
        public UInt32 RandomRecordNumber { get; }

///<remarks>Reference Field</remarks>

        public string Ref
        {
            set => value.ToTextLeftJustified(_rec.Ref);
            get => _rec.Ref.ToStringUnpadded();
        }///<remarks>Code Field</remarks>

        public byte Code
        {
            set => _rec.Code = value;
            get => _rec.Code;
        }

        /// <summary>
        /// Start, End and Stop are copied in and out as given. Nothing here checks their order
        /// against each other or any other rule.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Date2 Start
        {
            set => _rec.Start = value;
            get => _rec.Start;
        }

        public Lorlemex.Kernel.Datatypes.Date2 End
        {
            set => _rec.End = value;
            get => _rec.End;
        }

        public Lorlemex.Kernel.Datatypes.Date2 Stop
        {
            set => _rec.Stop = value;
            get => _rec.Stop;
        }

        public Span<byte> Rate => _rec.Rate;

        public string Sp1
        {
            set => value.ToTextLeftJustified(_rec.Sp1);
            get => _rec.Sp1.ToStringUnpadded();
        }

        /// <summary>
        /// The Fa group (Fasd, Faed, Fastp, Fadr) has the same shape as the Sa group that starts at
        /// Sasd.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Date2 Fasd
        {
            set => _rec.Fasd = value;
            get => _rec.Fasd;
        }

        public Lorlemex.Kernel.Datatypes.Date2 Faed
        {
            set => _rec.Faed = value;
            get => _rec.Faed;
        }

        public Lorlemex.Kernel.Datatypes.Date2 Fastp
        {
            set => _rec.Fastp = value;
            get => _rec.Fastp;
        }

        public Span<byte> Fadr => _rec.Fadr;

        public string Sp2
        {
            set => value.ToTextLeftJustified(_rec.Sp2);
            get => _rec.Sp2.ToStringUnpadded();
        }

        /// <summary>
        /// Second date group, with the same layout and handling as the Fa group above it.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Date2 Sasd
        {
            set => _rec.Sasd = value;
            get => _rec.Sasd;
        }

        public Lorlemex.Kernel.Datatypes.Date2 Saed
        {
            set => _rec.Saed = value;
            get => _rec.Saed;
        }

        public Lorlemex.Kernel.Datatypes.Date2 Sastp
        {
            set => _rec.Sastp = value;
            get => _rec.Sastp;
        }

        public Span<byte> Sadr => _rec.Sadr;

        public string Sp3
        {
            set => value.ToTextLeftJustified(_rec.Sp3);
            get => _rec.Sp3.ToStringUnpadded();
        }

        /// <summary>
        /// Calc is a raw byte. No range or meaning is checked here.
        /// </summary>
        public byte Calc
        {
            set => _rec.Calc = value;
            get => _rec.Calc;
        }

        ///<remarks>Tax Cr Date</remarks>

        public Lorlemex.Kernel.Datatypes.Date2 Tcdat
        {
            set => _rec.Tcdat = value;
            get => _rec.Tcdat;
        }
        ///<remarks>Tax Cr Amount</remarks>

        public Span<byte> Tcper => _rec.Tcper;

        ///<remarks>Tax Cr Ytd</remarks>

        public Span<byte> Tcytd => _rec.Tcytd;

        ///<remarks>Tax Cr: Last Pay Date Only</remarks>

        public Lorlemex.Kernel.Datatypes.Date2 Tclpd
        {
            // Tax credit date used only on the last pay date, per its remark. It is stored
            // unchanged, like the other Date2 fields.
            set => _rec.Tclpd = value;
            get => _rec.Tclpd;
        }
    }

    /// <summary>
    /// Model for a record that has start and stop dates, two flags, and period and year-to-date
    /// byte blocks.
    /// </summary>
    public class TXAP_EDF5Model
    {
        private TXAP_EDF5 _rec;

        internal ref TXAP_EDF5 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal construction, matching the other models.
        /// </summary>
        internal TXAP_EDF5Model(UInt32 rrn, TXAP_EDF5 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Random Record Number of the underlying record in its file
        /// </summary>
        public UInt32 RandomRecordNumber { get; }

///<remarks>Reference Field</remarks>

        public string Ref
        {
            set => value.ToTextLeftJustified(_rec.Ref);
            get => _rec.Ref.ToStringUnpadded();
        }///<remarks>ED/AP Code</remarks>

        public byte Code
        {
            set => _rec.Code = value;
            get => _rec.Code;
        }

        public Lorlemex.Kernel.Datatypes.Date2 Start
        {
            set => _rec.Start = value;
            get => _rec.Start;
        }

        public Lorlemex.Kernel.Datatypes.Date2 Stop
        {
            set => _rec.Stop = value;
            get => _rec.Stop;
        }

        /// <summary>
        /// Both flags pass straight to the record with no extra logic.
        /// </summary>
        public bool Flags_0
        {
            set => _rec.Flags_0 = value;
            get => _rec.Flags_0;
        }

        public bool Flags_1
        {
            set => _rec.Flags_1 = value;
            get => _rec.Flags_1;
        }

        /// <summary>
        /// Per and Ytd are exposed only as spans, with no setter and no decoding.
        /// </summary>
        public Span<byte> Per => _rec.Per;

        public Span<byte> Ytd => _rec.Ytd;

        public string Sp1
        {
            set => value.ToTextLeftJustified(_rec.Sp1);
            get => _rec.Sp1.ToStringUnpadded();
        }
    }

    /// <summary>
    /// Model for a record that holds rounding settings for line, tax and distribution amounts and
    /// for net pay. Each setting is a raw byte block.
    /// </summary>
    public class TXAP_EDF6Model
    {
        private TXAP_EDF6 _rec;

        internal ref TXAP_EDF6 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal construction, matching the other models.
        /// </summary>
        internal TXAP_EDF6Model(UInt32 rrn, TXAP_EDF6 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Random Record Number of the underlying record in its file
        /// </summary>
        public UInt32 RandomRecordNumber { get; }

///<remarks>Reference Field</remarks>

        public string Ref
        {
            set => value.ToTextLeftJustified(_rec.Ref);
            get => _rec.Ref.ToStringUnpadded();
        }///<remarks>ED/AP Code</remarks>

        public byte Code
        {
            set => _rec.Code = value;
            get => _rec.Code;
        }///<remarks>Line Round Basef</remarks>

        /// <summary>
        /// The rounding fields are spans with no setter. How their bytes are read is left to the
        /// callers.
        /// </summary>
        public Span<byte> Rndbf => _rec.Rndbf;

        ///<remarks>Tax Round Basef</remarks>

        public Span<byte> Rndtp => _rec.Rndtp;

        ///<remarks>Dist Round Basef</remarks>

        public Span<byte> Rndcf => _rec.Rndcf;

        ///<remarks>Tax Round to NetPay</remarks>

        public Span<byte> Netpy => _rec.Netpy;

        /// <summary>
        /// Filler text field, stored through ToTextLeftJustified and read back through
        /// ToStringUnpadded, like Ref.
        /// </summary>
        public string Sp1
        {
            set => value.ToTextLeftJustified(_rec.Sp1);
            get => _rec.Sp1.ToStringUnpadded();
        }
    }
}
