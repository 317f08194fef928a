/*
 * Maps a TXAC_URL7 record onto properties and pairs it with its record number. Type, Lno, Sup and
 * Sub_type pass their values straight through. The five text fields, Url, Sub_dir, Username, Pword
 * and Sp1, are converted by the Text helpers on each access and are never cached. Writes through
 * UnderlyingRecord show up at once in every property, because they all read _rec.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL7Model
    {
        private TXAC_URL7 _rec;

        internal ref TXAC_URL7 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        internal TXAC_URL7Model(uint rrn, TXAC_URL7 rec)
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

        public byte Sub_type
        {
            get => _rec.Sub_type;
            set => _rec.Sub_type = value;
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

        public string Sub_dir
        {
            get => Text.ToStringUnpadded(_rec.Sub_dir);
            set => Text.ToTextLeftJustified(value, _rec.Sub_dir);
        }

        public string Username
        {
            get => Text.ToStringUnpadded(_rec.Username);
            set => Text.ToTextLeftJustified(value, _rec.Username);
        }

        /// <summary>
        /// Like the other text fields, this one is read from and written into the record each time,
        /// with no copy held in the model.
        /// </summary>
        public string Pword
        {
            get => Text.ToStringUnpadded(_rec.Pword);
            set => Text.ToTextLeftJustified(value, _rec.Pword);
        }

    }
}
