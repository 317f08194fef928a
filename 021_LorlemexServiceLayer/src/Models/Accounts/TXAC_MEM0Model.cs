/*
 * Wraps an Ent.TXAC_MEM0 record and its record number, forwarding the numbers, the Date2 values
 * and the flag directly to the private _rec field. Lcref and Sp1 go through the Text conversions.
 * Time is exposed as a span, so its bytes are edited in place rather than assigned.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Ent = Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_MEM0Model
    {
        internal TXAC_MEM0Model(uint rrn, Ent.TXAC_MEM0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        internal ref Ent.TXAC_MEM0 UnderlyingRecord => ref _rec;
        private Ent.TXAC_MEM0 _rec;

        public uint RandomRecordNumber { get; }

        public uint Camno { get => _rec.Camno; set => _rec.Camno = value; }
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        public uint Cusno { get => _rec.Cusno; set => _rec.Cusno = value; }
        public ushort Conno { get => _rec.Conno; set => _rec.Conno = value; }
        /// <summary>
        /// The three Date2 properties are stored independently, and no ordering between the dates
        /// is checked.
        /// </summary>
        public Date2 Sdate { get => _rec.Sdate; set => _rec.Sdate = value; }
        public Date2 Cdate { get => _rec.Cdate; set => _rec.Cdate = value; }
        public Date2 Last { get => _rec.Last; set => _rec.Last = value; }
        public Span<byte> Time => _rec.Time;
        public bool Flags_0 { get => _rec.Flags_0; set => _rec.Flags_0 = value; }

        public string Lcref
        {
            get => Text.ToStringUnpadded(_rec.Lcref);
            set => Text.ToTextLeftJustified(value, _rec.Lcref);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
