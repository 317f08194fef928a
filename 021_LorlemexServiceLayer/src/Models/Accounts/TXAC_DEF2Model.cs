/*
 * Wraps one TXAC_DEF2 entity with its record number and exposes its fields one to one. Text fields
 * are strings through the kernel text helpers, the flag bits are booleans, single-byte codes are
 * bytes, and Apth is a writable byte span. The model adds no checks, and each setter writes
 * straight into the held record.
 */
using System;

using entity = Lorlemex.ServiceLayer.Entities.Accounts.TXAC_DEF2;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// TXAC_DEF2 file structure
    /// </summary>
    public class TXAC_DEF2Model
    {
        /// <summary>
        /// Every accessor below shares this field, so a change made through any property is seen
        /// through UnderlyingRecord.
        /// </summary>
        private entity _rec;
        // API access to allow underlying TransportDataRecord to be extracted
        internal ref entity UnderlyingRecord => ref _rec;

        internal
        TXAC_DEF2Model(uint rrn, entity rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// account product type(flex)
        /// </summary>
        public string Key
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Key);
            // Key and Sp1 both store left-justified text.
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Key);
        }
        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        public bool Fb1_1
        {
            get => _rec.Fb1_1;
            set => _rec.Fb1_1 = value;
        }
        public bool Fb1_2
        {
            get => _rec.Fb1_2;
            set => _rec.Fb1_2 = value;
        }
        /// <summary>
        /// Apth has no setter, so callers change it by writing into the returned span's bytes,
        /// whose length comes from the entity field.
        /// </summary>
        public Span<byte> Apth { get => _rec.Apth; }
        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }
        public byte Osc
        {
            get => _rec.Osc;
            set => _rec.Osc = value;
        }
        public byte Mcode
        {
            get => _rec.Mcode;
            set => _rec.Mcode = value;
        }
        public byte Site
        {
            get => _rec.Site;
            set => _rec.Site = value;
        }
        public string Sp1
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        public ushort Rtp
        {
            get => _rec.Rtp;
            set => _rec.Rtp = value;
        }
    }
}
