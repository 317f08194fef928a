// ReSharper disable once RedundantUsingDirective needed for LorlemexModels
namespace Lorlemex.ServiceLayer.Models.Payroll
{
    using System;
    using Lorlemex.Kernel.Datatypes;
    using Lorlemex.ServiceLayer.Entities.Payroll;

    // ReSharper disable once StyleCop.SA1649 file name
    public class TXAP_AED0Model
    {
        /// <summary>
        /// Holds the record this model wraps. Every property below reads from or writes to this
        /// field, so changes made through the model stay here until code takes the record back
        /// through UnderlyingRecord.
        /// </summary>
        private TXAP_AED0 _rec;

        /// <summary>
        /// Returns a reference to the field itself rather than a copy of it. Internal code can read
        /// the edited record, or assign a whole new one that the properties then reflect.
        /// </summary>
        internal ref TXAP_AED0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is kept separately from the record and cannot change afterwards,
        /// because RandomRecordNumber has only a getter.
        /// </summary>
        internal TXAP_AED0Model(uint rrn, TXAP_AED0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Text fields have their padding removed by ToStringUnpadded when read. They are written
        /// left-justified into the record's existing field by ToTextLeftJustified rather than by
        /// replacing that field.
        /// </summary>
        public string Ref
        {
            get => _rec.Ref.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Ref);
        }

        /// <summary>
        /// The span properties have no setter, so callers change these fields by writing into the
        /// returned span.
        /// </summary>
        public Span<byte> Apa => _rec.Apa;

        /// <summary>
        /// Date and number properties such as this one copy the value straight to and from the
        /// record with no conversion.
        /// </summary>
        public Date2 Apd
        {
            get => _rec.Apd;
            set => _rec.Apd = value;
        }

        public Span<byte> Asp => _rec.Asp;

        public Date2 Asd
        {
            get => _rec.Asd;
            set => _rec.Asd = value;
        }

        public Span<byte> Ppa => _rec.Ppa;

        public Date2 Ppd
        {
            get => _rec.Ppd;
            set => _rec.Ppd = value;
        }

        public Span<byte> Psp => _rec.Psp;

        public Date2 Psd
        {
            get => _rec.Psd;
            set => _rec.Psd = value;
        }

        public byte Lcr
        {
            get => _rec.Lcr;
            set => _rec.Lcr = value;
        }

        public Date2 Lcd
        {
            get => _rec.Lcd;
            set => _rec.Lcd = value;
        }

        public Span<byte> Cpa => _rec.Cpa;

        public Date2 Cpd
        {
            get => _rec.Cpd;
            set => _rec.Cpd = value;
        }

        public string Pti
        {
            get => _rec.Pti.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Pti);
        }

        public Date2 Ptd
        {
            get => _rec.Ptd;
            set => _rec.Ptd = value;
        }

        public string Spc
        {
            get => _rec.Spc.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Spc);
        }


        public string Spt
        {
            get => _rec.Spt.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Spt);
        }

        public Span<byte> Posta => _rec.Posta;

        public Date2 Postd
        {
            get => _rec.Postd;
            set => _rec.Postd = value;
        }

        public Span<byte> Ppsta => _rec.Ppsta;

        public Date2 Ppstd
        {
            get => _rec.Ppstd;
            set => _rec.Ppstd = value;
        }

        public Span<byte> Cpsta => _rec.Cpsta;

        public Date2 Cpstd
        {
            get => _rec.Cpstd;
            set => _rec.Cpstd = value;
        }

        public Span<byte> Spcna => _rec.Spcna;

        public string Spctn
        {
            get => _rec.Spctn.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Spctn);
        }

        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }

        public uint Ptr
        {
            get => _rec.Ptr;
            set => _rec.Ptr = value;
        }
    }
}
