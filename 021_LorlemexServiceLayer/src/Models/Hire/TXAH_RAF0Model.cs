/*
 * Wraps one TXAH_RAF0 record and its record number, and exposes each field as a property over that
 * same record instance. Text fields go through ToStringUnpadded and ToTextLeftJustified, while
 * scalar, date and flag fields pass straight through. The byte blocks come out as Span<byte>
 * views, so callers change the record's own arrays in place rather than assigning new ones.
 */
using Lorlemex.ServiceLayer.Entities.Hire;
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    public class TXAH_RAF0Model
    {
        /// <summary>
        /// _rec stays mutable so UnderlyingRecord can return it by reference. Code in the same
        /// assembly can then replace the record that the properties reach.
        /// </summary>
        private TXAH_RAF0 _rec;

        internal ref TXAH_RAF0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record is kept by reference, not copied, because TXAH_RAF0 is a class. The
        /// constructor does not check rrn.
        /// </summary>
        internal TXAH_RAF0Model(uint rrn, TXAH_RAF0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Pno
        {
            get => _rec.Pno.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Pno);
        }
        public uint Uid
        {
            get => _rec.Uid;

            set => _rec.Uid = value;
        }
        public uint Rcount
        {
            get => _rec.Rcount;

            set => _rec.Rcount = value;
        }
        public byte Ledg
        {
            get => _rec.Ledg;

            set => _rec.Ledg = value;
        }
        public uint Cust
        {
            get => _rec.Cust;

            set => _rec.Cust = value;
        }
        public string Cont
        {
            get => _rec.Cont.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Cont);
        }
        public string Hire
        {
            get => _rec.Hire.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Hire);
        }
        public byte Type
        {
            get => _rec.Type;

            set => _rec.Type = value;
        }
        public string Ref
        {
            get => _rec.Ref.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Ref);
        }
        /// <summary>
        /// Dat, Ifdat and Itdat pass Date2 values through without validation or conversion.
        /// </summary>
        public Date2 Dat
        {
            get => _rec.Dat;

            set => _rec.Dat = value;
        }
        /// <summary>
        /// Net, Vat and Qty are get-only spans over the record's arrays, not copies. Writing Net[0]
        /// changes _rec.Net[0], and a caller cannot replace or resize the array through these
        /// properties. A null array yields an empty span rather than an exception.
        /// </summary>
        public Span<byte> Net => _rec.Net;
        public Span<byte> Vat => _rec.Vat;
        public Span<byte> Qty => _rec.Qty;
        public byte Dep
        {
            get => _rec.Dep;

            set => _rec.Dep = value;
        }
        public byte Ccc
        {
            get => _rec.Ccc;

            set => _rec.Ccc = value;
        }
        public byte Hloc
        {
            get => _rec.Hloc;

            set => _rec.Hloc = value;
        }
        public byte Osc
        {
            get => _rec.Osc;

            set => _rec.Osc = value;
        }
        public byte Ohosc
        {
            get => _rec.Ohosc;

            set => _rec.Ohosc = value;
        }
        public string Oper
        {
            get => _rec.Oper.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Oper);
        }
        /// <summary>
        /// Days and Dpw work the same way. Each span wraps whichever array the record holds at the
        /// moment the property is read, so a span taken before UnderlyingRecord is reassigned still
        /// points at the old record's array.
        /// </summary>
        public Span<byte> Days => _rec.Days;
        public Span<byte> Dpw => _rec.Dpw;
        public Date2 Ifdat
        {
            get => _rec.Ifdat;

            set => _rec.Ifdat = value;
        }
        public Date2 Itdat
        {
            get => _rec.Itdat;

            set => _rec.Itdat = value;
        }
        public string Stkref
        {
            get => _rec.Stkref.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Stkref);
        }
        /// <summary>
        /// Fb1_0 and Fb1_1 map to bits 0 and 1 of byte 193 in the entity.
        /// </summary>
        public bool Fb1_0
        {
            get => _rec.Fb1_0;

            set => _rec.Fb1_0 = value;
        }
        public bool Fb1_1
        {
            get => _rec.Fb1_1;

            set => _rec.Fb1_1 = value;
        }
        /// <summary>
        /// Pdc is the 12-byte block at 194, exposed the same way as the other blocks.
        /// </summary>
        public Span<byte> Pdc => _rec.Pdc;
        /// <summary>
        /// Sp1 is the last field of the record, and it is written through the same
        /// ToTextLeftJustified path as the other text fields.
        /// </summary>
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp1);
        }

    }
}
