#region Auto-generated file: %FileName%
//
// You may freely edit this file, but make sure not to change the class name
//
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// TXAC_FED10Model holds one TXAC_FED10 record and its record number, and shows its fields as
    /// properties. Ref and Sp1 go through the Text helpers, and Ship comes back as
    /// Span&lt;byte&gt;. Everything else is read and written directly.
    /// </summary>
    public class TXAC_FED10Model
    {
        private TXAC_FED10 _rec;

        /// <summary>
        /// A reference to the field, so code in this assembly can change or replace the record in
        /// place.
        /// </summary>
        internal ref TXAC_FED10 UnderlyingRecord => ref _rec;

        internal TXAC_FED10Model(uint rrn, TXAC_FED10 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
    
        /// <summary>
        /// Set once in the constructor and never changed here.
        /// </summary>
        public uint RandomRecordNumber { get; }
    
        public byte Site
        {
            get => _rec.Site;
            set => _rec.Site = value;
        }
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
        /// Manu here is a ushort; TXAC_FED1Model's Manu is a byte, so values above 255 fit only in
        /// this one.
        /// </summary>
        public ushort Manu
        {
            get => _rec.Manu;
            set => _rec.Manu = value;
        }
        /// <summary>
        /// No setter: callers change the Ship bytes, if at all, through the span.
        /// </summary>
        public Span<byte> Ship => _rec.Ship;

        public byte Avail
        {
            get => _rec.Avail;
            set => _rec.Avail = value;
        }
        public byte Cond
        {
            get => _rec.Cond;
            set => _rec.Cond = value;
        }
        /// <summary>
        /// Flg_0 and Flg_1 are separate bool members, each set on its own.
        /// </summary>
        public bool Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }
        public bool Flg_1
        {
            get => _rec.Flg_1;
            set => _rec.Flg_1 = value;
        }
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
#endregion
