/*
 * Wraps one TXAC_PSP0 record with its record number and exposes the record's members as properties
 * over the single _rec field. Byte and uint members and the two Clock members pass straight
 * through, and text members go through the Text helpers. Paid and Refunded are handed out as byte
 * spans. RandomRecordNumber sits outside the record, so edits to record members do not change it.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_PSP0Model
    {
        private TXAC_PSP0 _rec;
        /// <summary>
        /// Returns the field by reference, so internal code can swap or edit the record the
        /// properties read from.
        /// </summary>
        internal ref TXAC_PSP0 UnderlyingRecord => ref _rec;

        internal TXAC_PSP0Model(uint rrn, TXAC_PSP0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Rtp
        {
            get => _rec.Rtp;
            set => _rec.Rtp = value;
        }

        public byte Sln
        {
            get => _rec.Sln;
            set => _rec.Sln = value;
        }

        public uint Cusac
        {
            get => _rec.Cusac;
            set => _rec.Cusac = value;
        }

        /// <summary>
        /// The getter returns a fresh string each time. The setter hands the field to
        /// ToTextLeftJustified instead of assigning it, so the value is stored only by that call's
        /// writes.
        /// </summary>
        public string Dtp
        {
            get => Text.ToStringUnpadded(_rec.Dtp);
            set => Text.ToTextLeftJustified(value, _rec.Dtp);
        }

        public string Drf
        {
            get => Text.ToStringUnpadded(_rec.Drf);
            set => Text.ToTextLeftJustified(value, _rec.Drf);
        }

        public byte Ttp
        {
            get => _rec.Ttp;
            set => _rec.Ttp = value;
        }

        public uint Tuid
        {
            get => _rec.Tuid;
            set => _rec.Tuid = value;
        }

        public uint Puid
        {
            get => _rec.Puid;
            set => _rec.Puid = value;
        }

        public Clock Submitted
        {
            get => _rec.Submitted;
            set => _rec.Submitted = value;
        }

        public Clock Updated
        {
            get => _rec.Updated;
            set => _rec.Updated = value;
        }

        public string Id
        {
            get => Text.ToStringUnpadded(_rec.Id);
            set => Text.ToTextLeftJustified(value, _rec.Id);
        }

        public string Genref1
        {
            get => Text.ToStringUnpadded(_rec.Genref1);
            set => Text.ToTextLeftJustified(value, _rec.Genref1);
        }

        public string Genref2
        {
            get => Text.ToStringUnpadded(_rec.Genref2);
            set => Text.ToTextLeftJustified(value, _rec.Genref2);
        }

        public string Genref3
        {
            get => Text.ToStringUnpadded(_rec.Genref3);
            set => Text.ToTextLeftJustified(value, _rec.Genref3);
        }

        /// <summary>
        /// Raw bytes with no setter: updates are made by writing into the span, and Refunded below
        /// works the same way.
        /// </summary>
        public Span<byte> Paid => _rec.Paid;

        public Span<byte> Refunded => _rec.Refunded;

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
