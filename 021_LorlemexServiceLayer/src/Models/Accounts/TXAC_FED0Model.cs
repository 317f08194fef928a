#region Auto-generated file: %FileName%
//
// You may freely edit this file, but make sure not to change the class name
//
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// TXAC_FED0Model holds one TXAC_FED0 record and its record number; Site, Ftype and Itype pass
    /// straight through, and Ref and Feed go through the Text helpers.
    /// </summary>
    public class TXAC_FED0Model
    {
        private TXAC_FED0 _rec;

        /// <summary>
        /// Lets code in this assembly reach the record by reference and change or replace it in
        /// place.
        /// </summary>
        internal ref TXAC_FED0 UnderlyingRecord => ref _rec;

        internal TXAC_FED0Model(uint rrn, TXAC_FED0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
    
        /// <summary>
        /// Fixed at construction.
        /// </summary>
        public uint RandomRecordNumber { get; }
    
        public byte Site
        {
            get => _rec.Site;
            set => _rec.Site = value;
        }
        /// <summary>
        /// Ftype is a ushort, while Site and Itype are single bytes; none of them is checked.
        /// </summary>
        public ushort Ftype
        {
            get => _rec.Ftype;
            set => _rec.Ftype = value;
        }
        public byte Itype
        {
            get => _rec.Itype;
            set => _rec.Itype = value;
        }
        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            set => Text.ToTextLeftJustified(value, _rec.Ref);
        }
        /// <summary>
        /// Text.ToTextLeftJustified gets the value and the field and performs the write, and the
        /// getter converts through Text.ToStringUnpadded.
        /// </summary>
        public string Feed
        {
            get => Text.ToStringUnpadded(_rec.Feed);
            set => Text.ToTextLeftJustified(value, _rec.Feed);
        }
    }
}
#endregion
