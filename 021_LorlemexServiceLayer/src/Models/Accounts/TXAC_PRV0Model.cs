/*
 * Wraps one TXAC_PRV0 record and its record number, exposing the record's members as properties
 * that read and write the single _rec field. Members nested under rdata, and under rdata's dw2 and
 * store, are flattened into properties named by their path joined with underscores, such as
 * Rdata_store_Ugid for rdata.store.Ugid. Text members go through the Text helpers, and numbers
 * pass straight through.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_PRV0Model
    {
        private TXAC_PRV0 _rec;
        /// <summary>
        /// Ref return: internal callers can replace or edit the stored record in place, and the
        /// properties then reflect it.
        /// </summary>
        internal ref TXAC_PRV0 UnderlyingRecord => ref _rec;

        internal TXAC_PRV0Model(uint rrn, TXAC_PRV0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Ktp
        {
            get => _rec.Ktp;
            set => _rec.Ktp = value;
        }

        public string Kid
        {
            get => Text.ToStringUnpadded(_rec.Kid);
            set => Text.ToTextLeftJustified(value, _rec.Kid);
        }

        public string Kobj
        {
            get => Text.ToStringUnpadded(_rec.Kobj);
            set => Text.ToTextLeftJustified(value, _rec.Kobj);
        }

        public string Ksq
        {
            get => Text.ToStringUnpadded(_rec.Ksq);
            set => Text.ToTextLeftJustified(value, _rec.Ksq);
        }

        public uint Deny
        {
            get => _rec.Deny;
            set => _rec.Deny = value;
        }

        public uint Rtype
        {
            get => _rec.Rtype;
            set => _rec.Rtype = value;
        }

        /// <summary>
        /// Writes follow the nested path into _rec itself, so this and the other Rdata_ properties
        /// change the stored record, not a detached copy of rdata.
        /// </summary>
        public ushort Rdata_B
        {
            get => _rec.rdata.B;
            set => _rec.rdata.B = value;
        }

        public uint Rdata_dw2_Lo
        {
            get => _rec.rdata.dw2.Lo;
            set => _rec.rdata.dw2.Lo = value;
        }

        public uint Rdata_dw2_Hi
        {
            get => _rec.rdata.dw2.Hi;
            set => _rec.rdata.dw2.Hi = value;
        }

        public uint Rdata_store_Type
        {
            get => _rec.rdata.store.Type;
            set => _rec.rdata.store.Type = value;
        }

        public string Rdata_store_Ugid
        {
            get => Text.ToStringUnpadded(_rec.rdata.store.Ugid);
            set => Text.ToTextLeftJustified(value, _rec.rdata.store.Ugid);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
