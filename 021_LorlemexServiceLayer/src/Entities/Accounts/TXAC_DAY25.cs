/*
 * Lays out a 256-byte record at fixed offsets, mixing one-byte values, a two-byte integer, a Date2
 * value, two bit-flag bytes and many fixed-size byte areas. Single values are read and written by
 * copy through properties. Each flag property tests or changes one mask within a shared byte
 * through the IsSet and Set helpers. Byte areas come back as spans that alias the struct's own
 * storage. Nothing here converts the text, numbers or dates held in the byte areas; a caller
 * decodes them according to the type noted under each field.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit layout with Size 256 fixes the struct at 256 bytes, and each FieldOffset places a
    /// field at that exact byte, so fields can sit on odd offsets and the only gaps are those the
    /// offsets leave.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_DAY25
    {
        [FieldOffset(0)]
        private byte _perno;
        public byte Perno
        {
            get => _perno;
            set => _perno = value;
        }

        // offset: 0
        // size: 1
        // type: lkpNumU

        [FieldOffset(1)]
        private byte _yerno;
        public byte Yerno
        {
            get => _yerno;
            set => _yerno = value;
        }

        // offset: 1
        // size: 1
        // type: lkpPercU

        [FieldOffset(2)]
        private byte _fb2;
        /// <summary>
        /// Seven properties share the byte at offset 2, each with its own mask. No property here
        /// uses 0x40, so that bit is reached only by code that handles the byte or the record as a
        /// whole.
        /// </summary>
        public bool Fb2_0
        {
            get => _fb2.IsSet(0x01);
            set => _fb2.Set(0x01, value);
        }
        // offset 2
        // mask 0x01

        public bool Fb2_1
        {
            get => _fb2.IsSet(0x02);
            set => _fb2.Set(0x02, value);
        }
        // offset 2
        // mask 0x02

        public bool Fb2_2
        {
            get => _fb2.IsSet(0x04);
            set => _fb2.Set(0x04, value);
        }
        // offset 2
        // mask 0x04

        public bool Fb2_3
        {
            get => _fb2.IsSet(0x08);
            set => _fb2.Set(0x08, value);
        }
        // offset 2
        // mask 0x08

        public bool Fb2_4
        {
            get => _fb2.IsSet(0x10);
            set => _fb2.Set(0x10, value);
        }
        // offset 2
        // mask 0x10

        public bool Fb2_5
        {
            get => _fb2.IsSet(0x20);
            set => _fb2.Set(0x20, value);
        }
        // offset 2
        // mask 0x20

        public bool Fb2_7
        {
            get => _fb2.IsSet(0x80);
            set => _fb2.Set(0x80, value);
        }
        // offset 2
        // mask 0x80


        [FieldOffset(3)]
        private byte _rct;
        public byte Rct
        {
            get => _rct;
            set => _rct = value;
        }

        // offset: 3
        // size: 1
        // type: lkpNumU

        [FieldOffset(4)]
        private byte _mvt;
        public byte Mvt
        {
            get => _mvt;
            set => _mvt = value;
        }

        // offset: 4
        // size: 1
        // type: lkpNumU

        [FieldOffset(5)]
        private ushort _acn;
        /// <summary>
        /// This two-byte value sits at odd offset 5 and ends at 6, just before Ref at 7. It is read
        /// and written in the machine's native byte order, so the record's bytes must already be in
        /// that order.
        /// </summary>
        public ushort Acn
        {
            get => _acn;
            set => _acn = value;
        }

        // offset: 5
        // size: 2
        // type: Integer2


        [FieldOffset(7)]
        private fixed byte _ref[10];
        public Span<byte> Ref
        {
            // The span points into this struct's own ten bytes at offsets 7 to 16, so writing
            // through it changes the instance the property was read from. Its length is fixed at
            // 10, and indexes outside that range throw.
            get => MemoryMarshal.CreateSpan(ref _ref[0], 10);
        }

        // offset: 7
        // size: 10
        // type: Alpha
        // initial: ''

        [FieldOffset(17)]
        private fixed byte _sp1[17];
        public Span<byte> Sp1
        {
            get => MemoryMarshal.CreateSpan(ref _sp1[0], 17);
        }

        // offset: 17
        // size: 17
        // type: Alpha
        // initial: ''

        [FieldOffset(34)]
        private fixed byte _bin[4];
        public Span<byte> Bin
        {
            get => MemoryMarshal.CreateSpan(ref _bin[0], 4);
        }

        // offset: 34
        // size: 4
        // type: Alpha
        // initial: ''

        [FieldOffset(38)]
        private fixed byte _qty[5];
        public Span<byte> Qty
        {
            // Although the note gives the type as Int, these five bytes are exposed raw; no
            // numeric value is built from them here, so callers must convert them themselves.
            get => MemoryMarshal.CreateSpan(ref _qty[0], 5);
        }

        // offset: 38
        // size: 5
        // type: Int
        // initial: [0]

        [FieldOffset(43)]
        private fixed byte _uom[4];
        public Span<byte> Uom
        {
            get => MemoryMarshal.CreateSpan(ref _uom[0], 4);
        }

        // offset: 43
        // size: 4
        // type: Alpha
        // initial: ''

        [FieldOffset(47)]
        private fixed byte _doc[6];
        public Span<byte> Doc
        {
            // The six bytes noted as Date6 are exposed as a raw span, unlike Dat at 53, which uses
            // the Date2 type; any date parsing of these bytes happens outside this struct.
            get => MemoryMarshal.CreateSpan(ref _doc[0], 6);
        }

        // offset: 47
        // size: 6
        // type: Date6

        [FieldOffset(53)]
        private Date2 _dat;
        /// <summary>
        /// Dat covers offsets 53 and 54, and the next field starts at 56, so byte 55 belongs to no
        /// field and is reachable only by handling the whole 256-byte block.
        /// </summary>
        public Date2 Dat
        {
            get => _dat;
            set => _dat = value;
        }

        // offset: 53
        // size: 2
        // type: Date2


        [FieldOffset(56)]
        private fixed byte _bch[2];
        public Span<byte> Bch
        {
            // Bch and Pgc below are two-byte areas noted as Int but exposed as raw bytes, like
            // Qty, so no byte order is applied to them here.
            get => MemoryMarshal.CreateSpan(ref _bch[0], 2);
        }

        // offset: 56
        // size: 2
        // type: Int
        // initial: [0]

        [FieldOffset(58)]
        private fixed byte _pgc[2];
        public Span<byte> Pgc
        {
            get => MemoryMarshal.CreateSpan(ref _pgc[0], 2);
        }

        // offset: 58
        // size: 2
        // type: Int
        // initial: [0]

        [FieldOffset(60)]
        private fixed byte _box[3];
        public Span<byte> Box
        {
            get => MemoryMarshal.CreateSpan(ref _box[0], 3);
        }

        // offset: 60
        // size: 3
        // type: Alpha
        // initial: ''

        [FieldOffset(63)]
        private fixed byte _job[10];
        public Span<byte> Job
        {
            get => MemoryMarshal.CreateSpan(ref _job[0], 10);
        }

        // offset: 63
        // size: 10
        // type: Alpha
        // initial: ''

        [FieldOffset(73)]
        private byte _shp;
        public byte Shp
        {
            get => _shp;
            set => _shp = value;
        }

        // offset: 73
        // size: 1
        // type: lkpNumU

        [FieldOffset(74)]
        private byte _opx;
        public byte Opx
        {
            get => _opx;
            set => _opx = value;
        }

        // offset: 74
        // size: 1
        // type: lkpNumU

        [FieldOffset(75)]
        private byte _ctc;
        public byte Ctc
        {
            get => _ctc;
            set => _ctc = value;
        }

        // offset: 75
        // size: 1
        // type: lkpNumU

        [FieldOffset(76)]
        private fixed byte _sp2[2];
        public Span<byte> Sp2
        {
            get => MemoryMarshal.CreateSpan(ref _sp2[0], 2);
        }

        // offset: 76
        // size: 2
        // type: Alpha
        // initial: ''

        [FieldOffset(78)]
        private byte _flg;
        /// <summary>
        /// Each of the eight masks from 0x01 to 0x80 of the byte at offset 78 has a property, so
        /// every bit of this byte can be set on its own, unlike the byte at offset 2.
        /// </summary>
        public bool Flg_0
        {
            get => _flg.IsSet(0x01);
            set => _flg.Set(0x01, value);
        }
        // offset 78
        // mask 0x01

        public bool Flg_1
        {
            get => _flg.IsSet(0x02);
            set => _flg.Set(0x02, value);
        }
        // offset 78
        // mask 0x02

        public bool Flg_2
        {
            get => _flg.IsSet(0x04);
            set => _flg.Set(0x04, value);
        }
        // offset 78
        // mask 0x04

        public bool Flg_3
        {
            get => _flg.IsSet(0x08);
            set => _flg.Set(0x08, value);
        }
        // offset 78
        // mask 0x08

        public bool Flg_4
        {
            get => _flg.IsSet(0x10);
            set => _flg.Set(0x10, value);
        }
        // offset 78
        // mask 0x10

        public bool Flg_5
        {
            get => _flg.IsSet(0x20);
            set => _flg.Set(0x20, value);
        }
        // offset 78
        // mask 0x20

        public bool Flg_6
        {
            get => _flg.IsSet(0x40);
            set => _flg.Set(0x40, value);
        }
        // offset 78
        // mask 0x40

        public bool Flg_7
        {
            get => _flg.IsSet(0x80);
            set => _flg.Set(0x80, value);
        }
        // offset 78
        // mask 0x80


        [FieldOffset(79)]
        private fixed byte _sp3[10];
        public Span<byte> Sp3
        {
            get => MemoryMarshal.CreateSpan(ref _sp3[0], 10);
        }

        // offset: 79
        // size: 10
        // type: Alpha
        // initial: ''

        [FieldOffset(89)]
        private fixed byte _com[20];
        public Span<byte> Com
        {
            get => MemoryMarshal.CreateSpan(ref _com[0], 20);
        }

        // offset: 89
        // size: 20
        // type: Alpha
        // initial: ''

        [FieldOffset(109)]
        private byte _loc;
        public byte Loc
        {
            get => _loc;
            set => _loc = value;
        }

        // offset: 109
        // size: 1
        // type: lkpNumU

        [FieldOffset(110)]
        private fixed byte _sp4[9];
        public Span<byte> Sp4
        {
            get => MemoryMarshal.CreateSpan(ref _sp4[0], 9);
        }

        // offset: 110
        // size: 9
        // type: Alpha
        // initial: ''

        [FieldOffset(119)]
        private fixed byte _pon[6];
        public Span<byte> Pon
        {
            // Pon holds six bytes at offsets 119 to 124 noted as Date6 and, like Doc, is returned
            // undecoded.
            get => MemoryMarshal.CreateSpan(ref _pon[0], 6);
        }

        // offset: 119
        // size: 6
        // type: Date6

        [FieldOffset(125)]
        private fixed byte _sp5[131];
        public Span<byte> Sp5
        {
            // Offset 125 plus 131 bytes ends at 256, so this trailing area fills the rest of the
            // declared size. Together with the fields from offset 0, it covers every byte of the
            // record except 55.
            get => MemoryMarshal.CreateSpan(ref _sp5[0], 131);
        }

        // offset: 125
        // size: 131
        // type: Alpha
        // initial: ''
    }
}
