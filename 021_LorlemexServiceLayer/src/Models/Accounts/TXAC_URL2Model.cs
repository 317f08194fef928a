/*
 * Gives read-write access to one TXAC_URL2 record and keeps the record number it was created with.
 * Type maps straight onto the record. Drf, Sp1 and Url are converted by the Text helpers each time
 * they are read or written.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL2Model
    {
        private TXAC_URL2 _rec;

        /// <summary>
        /// A caller that assigns through this reference swaps the record that every property below
        /// reads and writes.
        /// </summary>
        internal ref TXAC_URL2 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        internal TXAC_URL2Model(uint rrn, TXAC_URL2 rec)
        {
            this._rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }

        public string Drf
        {
            get => Text.ToStringUnpadded(_rec.Drf);
            set => Text.ToTextLeftJustified(value, _rec.Drf);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        public string Url
        {
            get => Text.ToStringUnpadded(_rec.Url);
            set => Text.ToTextLeftJustified(value, _rec.Url);
        }

    }
}
