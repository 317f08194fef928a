/*
 * Wraps an Ent.TXAC_MAN0 record and its record number. Id and the two Clock values pass straight
 * through to the private _rec field. Name, Descr and Sp1 are unpadded on read and left-justified
 * into the record on write.
 */
using Lorlemex.Kernel.Datatypes;
using Ent = Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_MAN0Model
    {
        internal TXAC_MAN0Model(uint rrn, Ent.TXAC_MAN0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        internal ref Ent.TXAC_MAN0 UnderlyingRecord => ref _rec;
        private Ent.TXAC_MAN0 _rec;

        public uint RandomRecordNumber { get; }

        public uint Id { get => _rec.Id; set => _rec.Id = value; }

        public string Name
        {
            get => Text.ToStringUnpadded(_rec.Name);
            set => Text.ToTextLeftJustified(value, _rec.Name);
        }

        public string Descr
        {
            get => Text.ToStringUnpadded(_rec.Descr);
            set => Text.ToTextLeftJustified(value, _rec.Descr);
        }

        /// <summary>
        /// Neither clock is updated when other properties change; callers must assign them
        /// explicitly.
        /// </summary>
        public Clock Created_clock { get => _rec.Created_clock; set => _rec.Created_clock = value; }
        public Clock Amended_clock { get => _rec.Amended_clock; set => _rec.Amended_clock = value; }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
