/*
 * Wraps one TXAC_AST0 record in properties for service-layer callers, holding the record in _rec
 * and forwarding each property to the matching member. The three text members, Name, Default_stock
 * and Sp1, go through Text.ToStringUnpadded on read and Text.ToTextLeftJustified on write.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_AST0Model
    {
        private Entities.Accounts.TXAC_AST0 _rec;
		/// <summary>
		/// Gives internal code a reference to the same _rec the properties use, so a record saved
		/// through it includes any changes made by the setters.
		/// </summary>
		internal ref Entities.Accounts.TXAC_AST0 UnderlyingRecord => ref _rec;


        /// <summary>
        /// Internal constructor; the record number is held outside the record and cannot change
        /// after construction.
        /// </summary>
        internal TXAC_AST0Model(uint rrn,Entities.Accounts.TXAC_AST0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        public uint RandomRecordNumber { get; }

        public uint TypeID { get => _rec.TypeID; set => _rec.TypeID = value; }
        public uint ParentID { get => _rec.ParentID; set => _rec.ParentID = value; }
        public uint SchemaID { get => _rec.SchemaID; set => _rec.SchemaID = value; }
        public string Name { get => Text.ToStringUnpadded(_rec.Name); set => Text.ToTextLeftJustified(value,_rec.Name); }
        public ushort Icon { get => _rec.Icon; set => _rec.Icon = value; }
        public ushort Dicon { get => _rec.Dicon; set => _rec.Dicon = value; }
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2 = value; }
        public bool Fb1_3 { get => _rec.Fb1_3; set => _rec.Fb1_3 = value; }
        public byte Planned_maint_type { get => _rec.Planned_maint_type; set => _rec.Planned_maint_type = value; }
        public byte Sint { get => _rec.Sint; set => _rec.Sint = value; }
        public ushort Sfreq { get => _rec.Sfreq; set => _rec.Sfreq = value; }
        public string Default_stock { get => Text.ToStringUnpadded(_rec.Default_stock); set => Text.ToTextLeftJustified(value,_rec.Default_stock); }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value,_rec.Sp1); }
    }
}
