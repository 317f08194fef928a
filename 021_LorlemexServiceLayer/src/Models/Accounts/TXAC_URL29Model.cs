/*
 * Holds one TXAC_URL29 record together with the record number it was loaded under, and exposes
 * each record field as a read-write property. Numeric fields are read and written directly on the
 * record. Text fields go through the Text helpers on every access, so no string copy is cached in
 * the model.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL29Model
    {
        private TXAC_URL29 _rec;

        /// <summary>
        /// Returns a reference to the _rec field itself, so a caller can read or replace the very
        /// record these properties use.
        /// </summary>
        internal ref TXAC_URL29 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        internal TXAC_URL29Model(uint rrn, TXAC_URL29 rec)
        {
            this._rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Assigned once in the constructor and read-only after that.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }

        public byte Site
        {
            get => _rec.Site;
            set => _rec.Site = value;
        }

        public uint Buid
        {
            get => _rec.Buid;
            set => _rec.Buid = value;
        }

        public string Url
        {
            get => Text.ToStringUnpadded(_rec.Url);
            // Nothing is assigned back to _rec.Url here, so the field changes only through what
            // Text.ToTextLeftJustified writes into the target it receives.
            set => Text.ToTextLeftJustified(value, _rec.Url);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        public string Overlay_line1
        {
            get => Text.ToStringUnpadded(_rec.Overlay_line1);
            set => Text.ToTextLeftJustified(value, _rec.Overlay_line1);
        }

        public string Overlay_line2
        {
            get => Text.ToStringUnpadded(_rec.Overlay_line2);
            set => Text.ToTextLeftJustified(value, _rec.Overlay_line2);
        }

        public string Overlay_line3
        {
            get => Text.ToStringUnpadded(_rec.Overlay_line3);
            set => Text.ToTextLeftJustified(value, _rec.Overlay_line3);
        }

    }
}
