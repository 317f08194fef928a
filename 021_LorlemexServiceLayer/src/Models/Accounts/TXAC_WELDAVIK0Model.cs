using System;
using Lorlemex.Kernel.Datatypes;
using entity = Lorlemex.ServiceLayer.Entities.Accounts.TXAC_WELDAVIK0;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// TXAC_WELDAVIK0 Period Day Count Total Dataset (SYSR1)
    /// </summary>
    public class TXAC_WELDAVIK0Model
    {
        /// <summary>
        /// The record is the only state. Clock and the numeric fields are stored as given, without
        /// checks.
        /// </summary>
        private entity _rec;
        // API access to allow underlying TransportDataRecord to be extracted
        internal ref entity UnderlyingRecord => ref _rec;

        internal
        TXAC_WELDAVIK0Model(uint rrn, entity rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public Clock Clock
        {
            get => _rec.Clock;
            set => _rec.Clock = value;
        }
        /// <summary>
        /// User/operator ID to whom items belong
        /// </summary>
        public string User
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.User);
            // The user ID is left-justified and padded, and it is read back without its padding.
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.User);
        }
        /// <summary>
        /// Amount from summary table
        /// </summary>
        public Span<byte> Amount { get => _rec.Amount; }
        public byte Stat
        {
            get => _rec.Stat;
            set => _rec.Stat = value;
        }
        public UInt32 Ndd
        {
            get => _rec.Ndd;
            set => _rec.Ndd = value;
        }
        /// <summary>
        /// amount update pattern
        /// </summary>
        public byte Rtype
        {
            get => _rec.Rtype;
            set => _rec.Rtype = value;
        }
        public string Sp1
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
