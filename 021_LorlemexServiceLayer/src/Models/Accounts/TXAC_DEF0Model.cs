using entity = Lorlemex.ServiceLayer.Entities.Accounts.TXAC_DEF0;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// TXAC_DEF0 holds  Narration Translation
    /// </summary>
    public class TXAC_DEF0Model
    {
        /// <summary>
        /// The record is the only state. The properties copy values in and out unchanged, except
        /// that text is padded and unpadded.
        /// </summary>
        private entity _rec;
        // API access to allow underlying TransportDataRecord to be extracted
        internal ref entity UnderlyingRecord => ref _rec;

        internal
        TXAC_DEF0Model(uint rrn, entity rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Narration type(incoming or outgoing) + Narration code
        /// </summary>
        public string Key
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Key);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Key);
        }
        public byte From_loc
        {
            get => _rec.From_loc;
            set => _rec.From_loc = value;
        }
        public byte To_loc
        {
            get => _rec.To_loc;
            set => _rec.To_loc = value;
        }
        /// <summary>
        /// Narration text
        /// </summary>
        public string Drf
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Drf);
            // Narration text here is left-justified, as is the Dr narration code in the day-end
            // record.
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Drf);
        }
        public string Sp1
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        /// <summary>
        /// Rtp is a ushort here, not the byte used in the day-end record.
        /// </summary>
        public ushort Rtp
        {
            get => _rec.Rtp;
            set => _rec.Rtp = value;
        }
    }
}
