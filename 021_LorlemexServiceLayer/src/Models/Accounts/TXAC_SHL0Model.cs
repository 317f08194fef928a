/*
 * Wraps a TXAC_SHL0 record and its record number. ObjectType, SchemaID, FieldID and Position pass
 * straight through to the record, and Sp1 converts through the Text helpers.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SHL0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SHL0 _rec;

        internal ref ServiceLayer.Entities.Accounts.TXAC_SHL0 UnderlyingRecord { get { return ref _rec; } }

        /// <summary>
        /// Only code in the same assembly can build the model; the record number given here stays
        /// fixed for the model's life.
        /// </summary>
        internal TXAC_SHL0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SHL0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte ObjectType
        {
            get => _rec.ObjectType;
            set => _rec.ObjectType = value;
        }

        public uint SchemaID
        {
            get => _rec.SchemaID;
            set => _rec.SchemaID = value;
        }

        public uint FieldID
        {
            get => _rec.FieldID;
            set => _rec.FieldID = value;
        }

        public ushort Position
        {
            get => _rec.Position;
            set => _rec.Position = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
