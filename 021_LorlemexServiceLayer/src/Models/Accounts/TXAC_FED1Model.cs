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
    /// TXAC_FED1Model holds one TXAC_FED1 record and its record number, and shows its fields as
    /// properties. Ref, File, Delt and Sp1 go through the Text helpers, and Ship comes back as
    /// Span&lt;byte&gt;. Every other value is read and written directly, with no check.
    /// </summary>
    public class TXAC_FED1Model
    {
        private TXAC_FED1 _rec;

        /// <summary>
        /// Lets code in this assembly reach the record by reference, so it can change or replace it
        /// and the properties then show the new contents.
        /// </summary>
        internal ref TXAC_FED1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only this assembly builds these models; neither argument is checked.
        /// </summary>
        internal TXAC_FED1Model(uint rrn, TXAC_FED1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
    
        /// <summary>
        /// Fixed at construction, even if the record behind it is replaced later.
        /// </summary>
        public uint RandomRecordNumber { get; }
    
        public byte Site
        {
            get => _rec.Site;
            set => _rec.Site = value;
        }
        /// <summary>
        /// Ftype is a ushort and Itype a byte, the same types as in TXAC_FED0Model and
        /// TXAC_FED10Model.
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
        /// Flg_0, Flg_1 and Flg_2 are three separate bool members.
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
        public bool Flg_2
        {
            get => _rec.Flg_2;
            set => _rec.Flg_2 = value;
        }
        public byte Osd
        {
            get => _rec.Osd;
            set => _rec.Osd = value;
        }
        /// <summary>
        /// The getter converts with Text.ToStringUnpadded. The setter passes the value and the
        /// field to Text.ToTextLeftJustified, which writes it.
        /// </summary>
        public string File
        {
            get => Text.ToStringUnpadded(_rec.File);
            set => Text.ToTextLeftJustified(value, _rec.File);
        }
        /// <summary>
        /// Cat and Typeca are ushort, while Typeos next to them is a byte.
        /// </summary>
        public ushort Cat
        {
            get => _rec.Cat;
            set => _rec.Cat = value;
        }
        public byte Typeos
        {
            get => _rec.Typeos;
            set => _rec.Typeos = value;
        }
        public ushort Typeca
        {
            get => _rec.Typeca;
            set => _rec.Typeca = value;
        }
        /// <summary>
        /// A byte here, unlike the ushort Manu in TXAC_FED10Model, so only 0 to 255 fit.
        /// </summary>
        public byte Manu
        {
            get => _rec.Manu;
            set => _rec.Manu = value;
        }
        public byte Model
        {
            get => _rec.Model;
            set => _rec.Model = value;
        }
        /// <summary>
        /// Reffs, Descfs, Reffg and Descfg are four separate bytes, stored exactly as set.
        /// </summary>
        public byte Reffs
        {
            get => _rec.Reffs;
            set => _rec.Reffs = value;
        }
        public byte Descfs
        {
            get => _rec.Descfs;
            set => _rec.Descfs = value;
        }
        public byte Reffg
        {
            get => _rec.Reffg;
            set => _rec.Reffg = value;
        }
        public byte Descfg
        {
            get => _rec.Descfg;
            set => _rec.Descfg = value;
        }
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
        /// No setter: the Ship bytes are changed, if at all, through the returned span.
        /// </summary>
        public Span<byte> Ship => _rec.Ship;

        /// <summary>
        /// Delt and Sp1 use the same pair of Text helper calls as the other string properties.
        /// </summary>
        public string Delt
        {
            get => Text.ToStringUnpadded(_rec.Delt);
            set => Text.ToTextLeftJustified(value, _rec.Delt);
        }
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
#endregion
