/*
 * Wraps a TXAC_URL8 record with the number it was created under and exposes its fields. Type, Lno
 * and Cus are numeric and pass through unchanged. Sp1, Url, Sub_dir, Username and Pword are
 * converted on each access by the Text helpers, which read the record's field or fill it. Every
 * property and UnderlyingRecord share the single _rec field.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL8Model
    {
        private TXAC_URL8 _rec;

        internal ref TXAC_URL8 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        internal TXAC_URL8Model(uint rrn, TXAC_URL8 rec)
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

        /// <summary>
        /// The getter builds a new string from the field on each call, so a later change to the
        /// record shows up on the next read.
        /// </summary>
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

        public string Pword
        {
            get => Text.ToStringUnpadded(_rec.Pword);
            set => Text.ToTextLeftJustified(value, _rec.Pword);
        }

    }
}
