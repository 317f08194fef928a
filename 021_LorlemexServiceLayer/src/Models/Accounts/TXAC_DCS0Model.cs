using System;
using entity = Lorlemex.ServiceLayer.Entities.Accounts.TXAC_DCS0;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// TXAC_DCS0 Period Day Count (COALAST) Dataset
    /// </summary>
    public class TXAC_DCS0Model
    {
        /// <summary>
        /// The record is the only state. The properties pass values straight through, and only the
        /// text fields are converted.
        /// </summary>
        private entity _rec;
        // API access to allow underlying TransportDataRecord to be extracted
        internal ref entity UnderlyingRecord => ref _rec;

        internal
        TXAC_DCS0Model(uint rrn, entity rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Stock category name/Description
        /// </summary>
        public string Des
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Des);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Des);
        }
        /// <summary>
        /// Final posting flag
        /// </summary>
        public bool Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }
        public string Stkref
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Stkref);
            // Stkref is right-justified while Des and Sp1 are left-justified. Keep this alignment
            // when matching against stored bytes.
            set => Kernel.Datatypes.Text.ToTextRightJustified(value, _rec.Stkref);
        }
        public byte Cmethod
        {
            get => _rec.Cmethod;
            set => _rec.Cmethod = value;
        }
        /// <summary>
        /// Aggregate Category Code NOT INVENTORy COATYPE
        /// </summary>
        public Span<byte> Acmp { get => _rec.Acmp; }
        public string Sp1
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
