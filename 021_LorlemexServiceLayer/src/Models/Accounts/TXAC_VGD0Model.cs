/*
 * Wraps one record with a fixed record number, exposes its two text members through the kernel
 * Text helper pair, and gives internal code a ref to the whole record.
 */
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_VGD0Model
    {
        private Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VGD0 _rec;

        /// <summary>
        /// Assigning through this ref replaces the record that both Des and Sp1 read from.
        /// </summary>
        internal ref Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VGD0 UnderlyingRecord
        {
            get => ref _rec;
        }
        internal TXAC_VGD0Model(uint rrn, Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VGD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Des
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Des);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Des);
        }
        public string Sp1
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Sp1);
        }

    }
}
