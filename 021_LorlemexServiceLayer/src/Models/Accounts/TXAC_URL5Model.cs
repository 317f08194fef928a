/*
 * Pairs a TXAC_URL5 record with its record number and maps each of its four fields to a property.
 * Type and Sub go straight to the record. Sp1 and Url are converted through the Text helpers
 * whenever they are read or set.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL5Model
    {
        private TXAC_URL5 _rec;

        /// <summary>
        /// Hands out the stored record by reference rather than as a separate value.
        /// </summary>
        internal ref TXAC_URL5 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        internal TXAC_URL5Model(uint rrn, TXAC_URL5 rec)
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

        public byte Sub
        {
            get => _rec.Sub;
            set => _rec.Sub = value;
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
