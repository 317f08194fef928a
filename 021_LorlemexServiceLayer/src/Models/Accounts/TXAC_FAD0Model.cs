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
    /// TXAC_FAD0Model holds one TXAC_FAD0 record and its record number, and shows its fields as
    /// properties. Text fields go through the Text helpers in both directions. Geolat and Geolng
    /// come back as Span&lt;byte&gt;. The remaining values pass through unchecked.
    /// </summary>
    public class TXAC_FAD0Model
    {
        private TXAC_FAD0 _rec;

        /// <summary>
        /// A reference to the field itself, so code in this assembly can change or replace the
        /// record, and the properties then show the new contents.
        /// </summary>
        internal ref TXAC_FAD0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only this assembly builds these models; both arguments are stored as given.
        /// </summary>
        internal TXAC_FAD0Model(uint rrn, TXAC_FAD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
    
        /// <summary>
        /// Set once in the constructor and never changed here.
        /// </summary>
        public uint RandomRecordNumber { get; }
    
        public string Org
        {
            // The getter converts with Text.ToStringUnpadded. The setter passes the value and the
            // field to Text.ToTextLeftJustified, which does the write. Every other string property
            // in this class uses the same pair of calls.
            get => Text.ToStringUnpadded(_rec.Org);
            set => Text.ToTextLeftJustified(value, _rec.Org);
        }
        public string Add
        {
            get => Text.ToStringUnpadded(_rec.Add);
            set => Text.ToTextLeftJustified(value, _rec.Add);
        }
        public string City
        {
            get => Text.ToStringUnpadded(_rec.City);
            set => Text.ToTextLeftJustified(value, _rec.City);
        }
        public string State
        {
            get => Text.ToStringUnpadded(_rec.State);
            set => Text.ToTextLeftJustified(value, _rec.State);
        }
        public string Pcode
        {
            get => Text.ToStringUnpadded(_rec.Pcode);
            set => Text.ToTextLeftJustified(value, _rec.Pcode);
        }
        public string Iata
        {
            get => Text.ToStringUnpadded(_rec.Iata);
            set => Text.ToTextLeftJustified(value, _rec.Iata);
        }
        /// <summary>
        /// A uint stored exactly as set.
        /// </summary>
        public uint Uid
        {
            get => _rec.Uid;
            set => _rec.Uid = value;
        }
        public string Cadr
        {
            get => Text.ToStringUnpadded(_rec.Cadr);
            set => Text.ToTextLeftJustified(value, _rec.Cadr);
        }
        /// <summary>
        /// A single bool flag, read and written directly.
        /// </summary>
        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        public byte Typ
        {
            get => _rec.Typ;
            set => _rec.Typ = value;
        }
        /// <summary>
        /// No setter: Geolat and Geolng are changed, if at all, through the returned spans.
        /// </summary>
        public Span<byte> Geolat => _rec.Geolat;

        public Span<byte> Geolng => _rec.Geolng;

        public string Gln
        {
            get => Text.ToStringUnpadded(_rec.Gln);
            set => Text.ToTextLeftJustified(value, _rec.Gln);
        }
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
#endregion
