using System;
using entity = Lorlemex.ServiceLayer.Entities.Accounts.TXAC_DCG0;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// TXAC_DCG0 Period Day Count (GLPOMAST) Dataset
    /// </summary>
    public class TXAC_DCG0Model
    {
        /// <summary>
        /// The model is a thin wrapper. All state lives in the record, and the properties copy
        /// values in and out unchanged.
        /// </summary>
        private entity _rec;
        // API access to allow underlying TransportDataRecord to be extracted
        internal ref entity UnderlyingRecord => ref _rec;

        internal
        TXAC_DCG0Model(uint rrn, entity rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        /// <summary>
        /// Down to six digit GL
        /// </summary>
        public Span<byte> Upto { get => _rec.Upto; }
        /// <summary>
        /// GLValue Description
        /// </summary>
        public string Dmtxt
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Dmtxt);
            // The getter strips padding and the setter left-justifies into the fixed field, so
            // trailing padding never reaches callers.
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Dmtxt);
        }
        /// <summary>
        /// Charge GLValue Status
        /// </summary>
        public Span<byte> Charg { get => _rec.Charg; }
        public Span<byte> Cost { get => _rec.Cost; }
        /// <summary>
        /// GL Status
        /// </summary>
        public Span<byte> Sgc { get => _rec.Sgc; }
        public string Sp1
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
