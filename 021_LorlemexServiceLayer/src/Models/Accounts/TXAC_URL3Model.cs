/*
 * Wraps a TXAC_URL3 record and its record number. Type, Lno and Cus read and write the record's
 * fields as they are. Sp1 and Url are converted through the Text helpers, so each get builds a new
 * string from the record's current contents.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL3Model
    {
        private TXAC_URL3 _rec;

        internal ref TXAC_URL3 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// The constructor is internal, so models of this kind can only be created inside this
        /// assembly.
        /// </summary>
        internal TXAC_URL3Model(uint rrn, TXAC_URL3 rec)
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

        public uint Cus
        {
            get => _rec.Cus;
            set => _rec.Cus = value;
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
