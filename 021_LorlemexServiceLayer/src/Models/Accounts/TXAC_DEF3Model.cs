/*
 * Wraps one TXAC_DEF3 entity and its record number, and each property reads and writes the held
 * record directly. Key and Sp1 go through the kernel text helpers, which store left-justified text
 * and read it back as a string. Each flag group appears as one boolean per bit. The other codes
 * and counters, and Workflow, pass through at their stored widths. No property checks or converts
 * numeric values, so any range limits belong to the entity layout and the code that uses it.
 */
using entity = Lorlemex.ServiceLayer.Entities.Accounts.TXAC_DEF3;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// TXAC_DEF3 contains Table key7 Process spec.
    /// </summary>
    public class TXAC_DEF3Model
    {
        /// <summary>
        /// This field is the model's only record state; UnderlyingRecord hands out a reference to
        /// it, so code holding that reference and the properties work on the same storage.
        /// </summary>
        private entity _rec;
        // API access to allow underlying TransportDataRecord to be extracted
        internal ref entity UnderlyingRecord => ref _rec;

        /// <summary>
        /// Only code inside this assembly can construct the model, and the record number given here
        /// stays fixed for the model's lifetime.
        /// </summary>
        internal
        TXAC_DEF3Model(uint rrn, entity rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// account product type(flex)
        /// </summary>
        public string Key
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Key);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Key);
        }
        public byte Op_loc
        {
            get => _rec.Op_loc;
            set => _rec.Op_loc = value;
        }
        public bool Flg1_0
        {
            get => _rec.Flg1_0;
            set => _rec.Flg1_0 = value;
        }
        public bool Flg1_1
        {
            get => _rec.Flg1_1;
            set => _rec.Flg1_1 = value;
        }
        public bool Flg1_2
        {
            get => _rec.Flg1_2;
            set => _rec.Flg1_2 = value;
        }
        public bool Flg1_3
        {
            get => _rec.Flg1_3;
            set => _rec.Flg1_3 = value;
        }
        public bool Flg1_4
        {
            get => _rec.Flg1_4;
            set => _rec.Flg1_4 = value;
        }
        public bool Flg1_5
        {
            get => _rec.Flg1_5;
            set => _rec.Flg1_5 = value;
        }
        public bool Flg1_6
        {
            get => _rec.Flg1_6;
            set => _rec.Flg1_6 = value;
        }
        public bool Flg1_7
        {
            get => _rec.Flg1_7;
            set => _rec.Flg1_7 = value;
        }
        public byte Callstatus
        {
            get => _rec.Callstatus;
            set => _rec.Callstatus = value;
        }
        /// <summary>
        /// cycle type flag
        /// </summary>
        public byte Defctyp
        {
            get => _rec.Defctyp;
            set => _rec.Defctyp = value;
        }
        /// <summary>
        /// The second flag group exposes bits 0 to 6 only, and there is no accessor for bit 7.
        /// </summary>
        public bool Flg2_0
        {
            get => _rec.Flg2_0;
            set => _rec.Flg2_0 = value;
        }
        public bool Flg2_1
        {
            get => _rec.Flg2_1;
            set => _rec.Flg2_1 = value;
        }
        public bool Flg2_2
        {
            get => _rec.Flg2_2;
            set => _rec.Flg2_2 = value;
        }
        public bool Flg2_3
        {
            get => _rec.Flg2_3;
            set => _rec.Flg2_3 = value;
        }
        public bool Flg2_4
        {
            get => _rec.Flg2_4;
            set => _rec.Flg2_4 = value;
        }
        public bool Flg2_5
        {
            get => _rec.Flg2_5;
            set => _rec.Flg2_5 = value;
        }
        public bool Flg2_6
        {
            get => _rec.Flg2_6;
            set => _rec.Flg2_6 = value;
        }
        /// <summary>
        /// Workflow is stored as a 32-bit unsigned value, the widest field here, while Op_zone and
        /// Rtp are 16-bit.
        /// </summary>
        public uint Workflow
        {
            get => _rec.Workflow;
            set => _rec.Workflow = value;
        }
        public ushort Op_zone
        {
            get => _rec.Op_zone;
            set => _rec.Op_zone = value;
        }
        public string Sp1
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        public ushort Rtp
        {
            get => _rec.Rtp;
            set => _rec.Rtp = value;
        }
    }
}
