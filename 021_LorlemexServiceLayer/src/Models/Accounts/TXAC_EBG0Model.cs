using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_EBG0 record and exposes its fields as typed properties. Text properties strip
    /// padding on read and left-justify on write, so a value read back may differ from the string
    /// that was set. Flag properties map one to one onto the record's flags.
    /// </summary>
    public class TXAC_EBG0Model
    {
        /// <summary>
        /// Every getter and setter in this class goes through this field. It is the only state
        /// besides the record number.
        /// </summary>
        Entities.Accounts.TXAC_EBG0 _rec;
        /// <summary>
        /// Returns a reference to the field, not a copy. Setter writes made through this model are
        /// visible to code holding the reference. Assigning through it replaces the whole record
        /// but leaves RandomRecordNumber unchanged.
        /// </summary>
        internal ref Entities.Accounts.TXAC_EBG0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so models are only created inside this assembly. The record number is not
        /// taken from the record itself and is fixed for the model's lifetime.
        /// </summary>
        internal TXAC_EBG0Model(uint rrn, Entities.Accounts.TXAC_EBG0 rec)
        {
            // Stores the record before any property can be read; all accessors read from this
            // field.
            _rec = rec;
            // Only place the number is set, since the property has no setter. Later changes to the
            // record never change it.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
        /// <summary>
        /// Gets or sets the Fb1 0.
        /// </summary>
        /// <value>The Fb1 0.</value>
        public bool Fb1_0 { get { return _rec.Fb1_0; } set { _rec.Fb1_0 = value; } }
        /// <summary>
        /// Gets or sets the Fb1 1.
        /// </summary>
        /// <value>The Fb1 1.</value>
        public bool Fb1_1 { get { return _rec.Fb1_1; } set { _rec.Fb1_1 = value; } }
        /// <summary>
        /// Gets or sets the Fb1 2.
        /// </summary>
        /// <value>The Fb1 2.</value>
        public bool Fb1_2 { get { return _rec.Fb1_2; } set { _rec.Fb1_2 = value; } }
        /// <summary>
        /// Gets or sets the Fb1 3.
        /// </summary>
        /// <value>The Fb1 3.</value>
        public bool Fb1_3 { get { return _rec.Fb1_3; } set { _rec.Fb1_3 = value; } }
        /// <summary>
        /// Gets or sets the Fb1 4.
        /// </summary>
        /// <value>The Fb1 4.</value>
        public bool Fb1_4 { get { return _rec.Fb1_4; } set { _rec.Fb1_4 = value; } }
        /// <summary>
        /// Gets or sets the Fb1 5.
        /// </summary>
        /// <value>The Fb1 5.</value>
        public bool Fb1_5 { get { return _rec.Fb1_5; } set { _rec.Fb1_5 = value; } }
        /// <summary>
        /// Gets or sets the Fb1 6.
        /// </summary>
        /// <value>The Fb1 6.</value>
        public bool Fb1_6 { get { return _rec.Fb1_6; } set { _rec.Fb1_6 = value; } }
        /// <summary>
        /// Gets or sets the Fb1 7.
        /// </summary>
        /// <value>The Fb1 7.</value>
        public bool Fb1_7 { get { return _rec.Fb1_7; } set { _rec.Fb1_7 = value; } }
        /// <summary>
        /// Gets or sets the Par.
        /// </summary>
        /// <value>The Par.</value>
        public ushort Par { get { return _rec.Par; } set { _rec.Par = value; } }
        /// <summary>
        /// Gets or sets the RESERVED.
        /// </summary>
        /// <value>The RESERVED.</value>
        public ushort RESERVED { get { return _rec.RESERVED; } set { _rec.RESERVED = value; } }
        /// <summary>
        /// Gets or sets the Equiv.
        /// </summary>
        /// <value>The Equiv.</value>
        public uint Equiv { get { return _rec.Equiv; } set { _rec.Equiv = value; } }
        /// <summary>
        /// Gets or sets the Sp2.
        /// </summary>
        /// <value>The Sp2.</value>
        public string Sp2 { get { return Text.ToStringUnpadded(_rec.Sp2); } set { Text.ToTextLeftJustified(value, _rec.Sp2); } }
        /// <summary>
        /// Gets or sets the Itype.
        /// </summary>
        /// <value>The Itype.</value>
        public byte Itype { get { return _rec.Itype; } set { _rec.Itype = value; } }
        /// <summary>
        /// Gets or sets the Ttype.
        /// </summary>
        /// <value>The Ttype.</value>
        public byte Ttype { get { return _rec.Ttype; } set { _rec.Ttype = value; } }
        /// <summary>
        /// Gets or sets the Fb2 0.
        /// </summary>
        /// <value>The Fb2 0.</value>
        public bool Fb2_0 { get { return _rec.Fb2_0; } set { _rec.Fb2_0 = value; } }
        /// <summary>
        /// Gets or sets the Fb2 1.
        /// </summary>
        /// <value>The Fb2 1.</value>
        public bool Fb2_1 { get { return _rec.Fb2_1; } set { _rec.Fb2_1 = value; } }
        /// <summary>
        /// Gets or sets the Fb2 2.
        /// </summary>
        /// <value>The Fb2 2.</value>
        public bool Fb2_2 { get { return _rec.Fb2_2; } set { _rec.Fb2_2 = value; } }
        /// <summary>
        /// Gets or sets the Fb2 3.
        /// </summary>
        /// <value>The Fb2 3.</value>
        public bool Fb2_3 { get { return _rec.Fb2_3; } set { _rec.Fb2_3 = value; } }
        /// <summary>
        /// Gets or sets the Fb2 4.
        /// </summary>
        /// <value>The Fb2 4.</value>
        public bool Fb2_4 { get { return _rec.Fb2_4; } set { _rec.Fb2_4 = value; } }
        /// <summary>
        /// Gets or sets the Fb2 5.
        /// </summary>
        /// <value>The Fb2 5.</value>
        public bool Fb2_5 { get { return _rec.Fb2_5; } set { _rec.Fb2_5 = value; } }
        /// <summary>
        /// Gets or sets the Fb2 6.
        /// </summary>
        /// <value>The Fb2 6.</value>
        public bool Fb2_6 { get { return _rec.Fb2_6; } set { _rec.Fb2_6 = value; } }
        /// <summary>
        /// Gets or sets the Fb2 7.
        /// </summary>
        /// <value>The Fb2 7.</value>
        public bool Fb2_7 { get { return _rec.Fb2_7; } set { _rec.Fb2_7 = value; } }
        /// <summary>
        /// Gets or sets the Des.
        /// </summary>
        /// <value>The Des.</value>
        public string Des { get { return Text.ToStringUnpadded(_rec.Des); } set { Text.ToTextLeftJustified(value, _rec.Des); } }
        /// <summary>
        /// Gets or sets the Fdes.
        /// </summary>
        /// <value>The Fdes.</value>
        public string Fdes { get { return Text.ToStringUnpadded(_rec.Fdes); } set { Text.ToTextLeftJustified(value, _rec.Fdes); } }
        /// <summary>
        /// Gets or sets the Ebgbc.
        /// </summary>
        /// <value>The Ebgbc.</value>
        public uint Ebgbc { get { return _rec.Ebgbc; } set { _rec.Ebgbc = value; } }
        /// <summary>
        /// Gets or sets the Ebgfc.
        /// </summary>
        /// <value>The Ebgfc.</value>
        public uint Ebgfc { get { return _rec.Ebgfc; } set { _rec.Ebgfc = value; } }
        /// <summary>
        /// Gets or sets the Rbsl.
        /// </summary>
        /// <value>The Rbsl.</value>
        public byte Rbsl { get { return _rec.Rbsl; } set { _rec.Rbsl = value; } }
        /// <summary>
        /// Gets or sets the Rbcg.
        /// </summary>
        /// <value>The Rbcg.</value>
        public byte Rbcg { get { return _rec.Rbcg; } set { _rec.Rbcg = value; } }
        /// <summary>
        /// Gets or sets the External Stock Category ID.
        /// </summary>
        /// <value>The External Stock Category ID.</value>
        public uint External_stock_category_id { get { return _rec.External_stock_category_id; } set { _rec.External_stock_category_id = value; } }
        /// <summary>
        /// Gets or sets the Sp3.
        /// </summary>
        /// <value>The Sp3.</value>
        public string Sp3 { get { return Text.ToStringUnpadded(_rec.Sp3); } set { Text.ToTextLeftJustified(value, _rec.Sp3); } }
        /// <summary>
        /// Gets or sets the Ref.
        /// </summary>
        /// <value>The Ref.</value>
        public string Ref { get { return Text.ToStringUnpadded(_rec.Ref); } set { Text.ToTextLeftJustified(value, _rec.Ref); } }
        /// <summary>
        /// Gets or sets the Site.
        /// </summary>
        /// <value>The Site.</value>
        public byte Site { get { return _rec.Site; } set { _rec.Site = value; } }
        /// <summary>
        /// Gets or sets the Gtype.
        /// </summary>
        /// <value>The Gtype.</value>
        public byte Gtype { get { return _rec.Gtype; } set { _rec.Gtype = value; } }
        /// <summary>
        /// Gets or sets the Wltarget.
        /// </summary>
        /// <value>The Wltarget.</value>
        public byte Wltarget { get { return _rec.Wltarget; } set { _rec.Wltarget = value; } }
        /// <summary>
        /// Gets or sets the Ectype.
        /// </summary>
        /// <value>The Ectype.</value>
        public uint Ectype { get { return _rec.Ectype; } set { _rec.Ectype = value; } }
        /// <summary>
        /// Gets or sets the Ecmanu.
        /// </summary>
        /// <value>The Ecmanu.</value>
        public uint Ecmanu { get { return _rec.Ecmanu; } set { _rec.Ecmanu = value; } }
        /// <summary>
        /// Gets or sets the Ecfamily.
        /// </summary>
        /// <value>The Ecfamily.</value>
        public uint Ecfamily { get { return _rec.Ecfamily; } set { _rec.Ecfamily = value; } }
        /// <summary>
        /// Gets or sets the Ecequip.
        /// </summary>
        /// <value>The Ecequip.</value>
        public uint Ecequip { get { return _rec.Ecequip; } set { _rec.Ecequip = value; } }
        /// <summary>
        /// Gets or sets the Ectarget.
        /// </summary>
        /// <value>The Ectarget.</value>
        public byte Ectarget { get { return _rec.Ectarget; } set { _rec.Ectarget = value; } }
        /// <summary>
        /// Gets or sets the Ecattrib.
        /// </summary>
        /// <value>The Ecattrib.</value>
        public byte Ecattrib { get { return _rec.Ecattrib; } set { _rec.Ecattrib = value; } }
        /// <summary>
        /// Gets or sets the Ecattribv.
        /// </summary>
        /// <value>The Ecattribv.</value>
        public ushort Ecattribv { get { return _rec.Ecattribv; } set { _rec.Ecattribv = value; } }
        /// <summary>
        /// Gets or sets the Oest.
        /// </summary>
        /// <value>The Oest.</value>
        public byte Oest { get { return _rec.Oest; } set { _rec.Oest = value; } }
        /// <summary>
        /// Gets or sets the Fb3 0.
        /// </summary>
        /// <value>The Fb3 0.</value>
        public bool Fb3_0 { get { return _rec.Fb3_0; } set { _rec.Fb3_0 = value; } }
        /// <summary>
        /// Gets or sets the Fb3 1.
        /// </summary>
        /// <value>The Fb3 1.</value>
        public bool Fb3_1 { get { return _rec.Fb3_1; } set { _rec.Fb3_1 = value; } }
        /// <summary>
        /// Gets or sets the Fb3 2.
        /// </summary>
        /// <value>The Fb3 2.</value>
        public bool Fb3_2 { get { return _rec.Fb3_2; } set { _rec.Fb3_2 = value; } }
        /// <summary>
        /// Gets or sets the Fb3 3.
        /// </summary>
        /// <value>The Fb3 3.</value>
        public bool Fb3_3 { get { return _rec.Fb3_3; } set { _rec.Fb3_3 = value; } }
        /// <summary>
        /// Gets or sets the Fb3 4.
        /// </summary>
        /// <value>The Fb3 4.</value>
        public bool Fb3_4 { get { return _rec.Fb3_4; } set { _rec.Fb3_4 = value; } }
        /// <summary>
        /// Gets or sets the Applies.
        /// </summary>
        /// <value>The Applies.</value>
        public byte Applies { get { return _rec.Applies; } set { _rec.Applies = value; } }
        /// <summary>
        /// Gets or sets the Eapplies.
        /// </summary>
        /// <value>The Eapplies.</value>
        public byte Eapplies { get { return _rec.Eapplies; } set { _rec.Eapplies = value; } }
    }
}
