/*
 * Exposes a TXAC_URL4 record as properties and keeps the record number it was created with. Byte
 * and integer fields pass straight through. The two text fields, Sp1 and Url, are converted on
 * each access by the Text helpers that read and fill the record's field.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL4Model
    {
        private TXAC_URL4 _rec;

        internal ref TXAC_URL4 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// Only code in this assembly can construct the model, and the number it passes in can't be
        /// changed later.
        /// </summary>
        internal TXAC_URL4Model(uint rrn, TXAC_URL4 rec)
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

        public byte Lno
        {
            get => _rec.Lno;
            set => _rec.Lno = value;
        }

        public uint Sup
        {
            get => _rec.Sup;
            set => _rec.Sup = value;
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
