/*
 * Exposes a TXAC_URL9 record through properties and keeps the record number the model was created
 * with. Most fields are numbers or a flag and go straight to the record. Only Ref, Sp1 and Url go
 * through the Text helpers. Everything reads and writes the one _rec field, which code in this
 * assembly can also reach through UnderlyingRecord.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL9Model
    {
        private TXAC_URL9 _rec;

        internal ref TXAC_URL9 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        internal TXAC_URL9Model(uint rrn, TXAC_URL9 rec)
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

        public ushort Uid
        {
            get => _rec.Uid;
            set => _rec.Uid = value;
        }

        public byte Ftype
        {
            get => _rec.Ftype;
            set => _rec.Ftype = value;
        }

        public ushort Fext
        {
            get => _rec.Fext;
            set => _rec.Fext = value;
        }

        public uint Filen
        {
            get => _rec.Filen;
            set => _rec.Filen = value;
        }

        /// <summary>
        /// A single bool on the record, read and written with no conversion.
        /// </summary>
        public bool Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        /// <summary>
        /// Setting this fills the record's field through the Text helper, and reading it rebuilds
        /// the string from that field each time.
        /// </summary>
        public string Url
        {
            get => Text.ToStringUnpadded(_rec.Url);
            set => Text.ToTextLeftJustified(value, _rec.Url);
        }

    }
}
