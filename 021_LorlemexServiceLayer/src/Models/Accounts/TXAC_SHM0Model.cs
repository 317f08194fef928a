/*
 * Wraps a TXAC_SHM0 record and its record number. SchemaID and ObjectType pass straight through,
 * while Name and Sp1 are read as unpadded strings and written back with the left-justified text
 * helper.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SHM0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SHM0 _rec;

        /// <summary>
        /// Returns a reference to the field itself, so changes made through it and through the
        /// properties act on the same record.
        /// </summary>
        internal ref ServiceLayer.Entities.Accounts.TXAC_SHM0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_SHM0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SHM0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public uint SchemaID
        {
            get => _rec.SchemaID;
            set => _rec.SchemaID = value;
        }

        public byte ObjectType
        {
            get => _rec.ObjectType;
            set => _rec.ObjectType = value;
        }

        public string Name
        {
            get => Text.ToStringUnpadded(_rec.Name);
            set => Text.ToTextLeftJustified(value, _rec.Name);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
