/*
 * Defines a fixed 512-byte record whose fields sit at explicit byte offsets, so the struct
 * overlays raw record bytes one for one. Scalar fields are reached through plain get/set
 * properties. Single flag bytes are split into bool properties through Bit.IsSet and Bit.Set.
 * Fixed byte buffers are exposed as Span<byte> views that point straight into the struct's own
 * storage, so writing through them changes the record with no copy step. Named fields are laid end
 * to end with no gaps, and a final filler buffer runs to the last byte.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size = 512 fixes the record length. Explicit offsets place each field exactly where stated
    /// with no alignment padding, so a ushort can sit at an odd offset such as 101.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    unsafe struct TXAC_POL0
    {
        /// <summary>
        /// Each offset is the previous field's offset plus its width. For example, _sir starts at 4
        /// and spans 10 bytes, so _ssr starts at 14. Changing any width means shifting every later
        /// offset.
        /// </summary>
        [FieldOffset(0)]ushort _item;
        [FieldOffset(2)]byte _fb2;
        [FieldOffset(3)]byte _rtp;
        /// <summary>
        /// Fixed buffers hold their bytes inline inside the struct, which keeps the record a single
        /// contiguous 512-byte block.
        /// </summary>
        [FieldOffset(4)]fixed byte _sir[10];
        [FieldOffset(14)]fixed byte _ssr[30];
        [FieldOffset(44)]fixed byte _des[30];
        [FieldOffset(74)]fixed byte _qor[5];
        [FieldOffset(79)]fixed byte _qrd[5];
        [FieldOffset(84)]fixed byte _cup[4];
        [FieldOffset(88)]fixed byte _pdp[3];
        [FieldOffset(91)]fixed byte _bin[4];
        [FieldOffset(95)]byte _sp1;
        [FieldOffset(96)]fixed byte _pgc[2];
        [FieldOffset(98)]fixed byte _box[3];
        /// <summary>
        /// _sno takes bytes 101-102, right after the 3-byte _box at 98. Multi-byte integers in this
        /// record use the machine's native byte order, since they overlay the raw bytes.
        /// </summary>
        [FieldOffset(101)]ushort _sno;
        [FieldOffset(103)]fixed byte _uom[4];
        [FieldOffset(107)]fixed byte _per[3];
        [FieldOffset(110)]ushort _nob;
        [FieldOffset(112)]fixed byte _wono[6];
        [FieldOffset(118)]byte _sp2;
        [FieldOffset(119)]fixed byte _pdp2[2];
        [FieldOffset(121)]fixed byte _son[6];
        [FieldOffset(127)]fixed byte _qid[5];
        [FieldOffset(132)]fixed byte _aca[5];
        [FieldOffset(137)]fixed byte _rcr[30];
        [FieldOffset(167)]fixed byte _grn[6];
        [FieldOffset(173)]fixed byte _rar[10];
        /// <summary>
        /// Each Date2 field has a 3-byte slot: _pgd at 183 is followed by _sgc at 186, and _rdate
        /// and _due sit at 216 and 219.
        /// </summary>
        [FieldOffset(183)]Date2 _pgd;
        [FieldOffset(186)]byte _sgc;
        [FieldOffset(187)]byte _sp3;
        [FieldOffset(188)]fixed byte _val[5];
        [FieldOffset(193)]fixed byte _dis[6];
        [FieldOffset(199)]fixed byte _tai[5];
        [FieldOffset(204)]byte _fb1;
        /// <summary>
        /// _ptr covers bytes 205-208 directly after the flag byte _fb1, so it is not 4-byte
        /// aligned.
        /// </summary>
        [FieldOffset(205)]uint _ptr;
        [FieldOffset(209)]fixed byte _sp4[5];
        [FieldOffset(214)]byte _fb3;
        [FieldOffset(215)]byte _gloc;
        [FieldOffset(216)]Date2 _rdate;
        [FieldOffset(219)]Date2 _due;
        [FieldOffset(222)]fixed byte _dnn[10];
        [FieldOffset(232)]fixed byte _job[10];
        [FieldOffset(242)]fixed byte _pgn[6];
        [FieldOffset(248)]fixed byte _doc[6];
        [FieldOffset(254)]fixed byte _sp5[2];
        [FieldOffset(256)]byte _opno;
        [FieldOffset(257)]byte _floc;
        [FieldOffset(258)]fixed byte _detno[4];
        [FieldOffset(262)]uint _iid;
        [FieldOffset(266)]uint _uid;
        [FieldOffset(270)]fixed byte _xrt[4];
        [FieldOffset(274)]fixed byte _uplift[5];
        /// <summary>
        /// _sp6 fills bytes 279 to 511: 279 + 233 = 512, matching Size, so the named fields and
        /// this tail cover the whole record.
        /// </summary>
        [FieldOffset(279)]fixed byte _sp6[233];



        public ushort Item { get => _item; set => _item = value; }
        /// <summary>
        /// Fb2_0 through Fb2_7 map bit n of _fb2 to mask 1 &lt;&lt; n; for example, Fb2_3 uses mask
        /// 8. Bit.Set takes _fb2 by ref and writes back into it.
        /// </summary>
        public bool Fb2_0 { get => Bit.IsSet(_fb2, 1); set => Bit.Set(ref _fb2, 1, value); }
        public bool Fb2_1 { get => Bit.IsSet(_fb2, 2); set => Bit.Set(ref _fb2, 2, value); }
        public bool Fb2_2 { get => Bit.IsSet(_fb2, 4); set => Bit.Set(ref _fb2, 4, value); }
        public bool Fb2_3 { get => Bit.IsSet(_fb2, 8); set => Bit.Set(ref _fb2, 8, value); }
        public bool Fb2_4 { get => Bit.IsSet(_fb2, 16); set => Bit.Set(ref _fb2, 16, value); }
        public bool Fb2_5 { get => Bit.IsSet(_fb2, 32); set => Bit.Set(ref _fb2, 32, value); }
        public bool Fb2_6 { get => Bit.IsSet(_fb2, 64); set => Bit.Set(ref _fb2, 64, value); }
        public bool Fb2_7 { get => Bit.IsSet(_fb2, 128); set => Bit.Set(ref _fb2, 128, value); }
        public byte Rtp { get => _rtp; set => _rtp = value; }
        /// <summary>
        /// Each span is built from a ref to the buffer's first byte with the declared length, so
        /// indexing past it, such as Sir[10], throws. The span aliases the instance it was taken
        /// from, and on a copy of the struct it aliases that copy. There is no setter, so new
        /// content is written by indexing or by CopyTo into the span.
        /// </summary>
        public Span<byte> Sir => MemoryMarshal.CreateSpan(ref _sir[0], 10);
        public Span<byte> Ssr => MemoryMarshal.CreateSpan(ref _ssr[0], 30);
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);
        public Span<byte> Qor => MemoryMarshal.CreateSpan(ref _qor[0], 5);
        public Span<byte> Qrd => MemoryMarshal.CreateSpan(ref _qrd[0], 5);
        public Span<byte> Cup => MemoryMarshal.CreateSpan(ref _cup[0], 4);
        public Span<byte> Pdp => MemoryMarshal.CreateSpan(ref _pdp[0], 3);
        public Span<byte> Bin => MemoryMarshal.CreateSpan(ref _bin[0], 4);
        public byte Sp1 { get => _sp1; set => _sp1 = value; }
        public Span<byte> Pgc => MemoryMarshal.CreateSpan(ref _pgc[0], 2);
        public Span<byte> Box => MemoryMarshal.CreateSpan(ref _box[0], 3);
        /// <summary>
        /// Sno reads and writes the unaligned bytes at 101 directly, with no range check.
        /// </summary>
        public ushort Sno { get => _sno; set => _sno = value; }
        public Span<byte> Uom => MemoryMarshal.CreateSpan(ref _uom[0], 4);
        public Span<byte> Per => MemoryMarshal.CreateSpan(ref _per[0], 3);
        public ushort Nob { get => _nob; set => _nob = value; }
        public Span<byte> Wono => MemoryMarshal.CreateSpan(ref _wono[0], 6);
        public byte Sp2 { get => _sp2; set => _sp2 = value; }
        public Span<byte> Pdp2 => MemoryMarshal.CreateSpan(ref _pdp2[0], 2);
        public Span<byte> Son => MemoryMarshal.CreateSpan(ref _son[0], 6);
        public Span<byte> Qid => MemoryMarshal.CreateSpan(ref _qid[0], 5);
        public Span<byte> Aca => MemoryMarshal.CreateSpan(ref _aca[0], 5);
        public Span<byte> Rcr => MemoryMarshal.CreateSpan(ref _rcr[0], 30);
        public Span<byte> Grn => MemoryMarshal.CreateSpan(ref _grn[0], 6);
        public Span<byte> Rar => MemoryMarshal.CreateSpan(ref _rar[0], 10);
        public Date2 Pgd { get => _pgd; set => _pgd = value; }
        public byte Sgc { get => _sgc; set => _sgc = value; }
        public byte Sp3 { get => _sp3; set => _sp3 = value; }
        public Span<byte> Val => MemoryMarshal.CreateSpan(ref _val[0], 5);
        public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis[0], 6);
        public Span<byte> Tai => MemoryMarshal.CreateSpan(ref _tai[0], 5);
        /// <summary>
        /// The Fb1 flags apply the same mask pattern to the byte at offset 204.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 16); set => Bit.Set(ref _fb1, 16, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 32); set => Bit.Set(ref _fb1, 32, value); }
        public bool Fb1_6 { get => Bit.IsSet(_fb1, 64); set => Bit.Set(ref _fb1, 64, value); }
        public bool Fb1_7 { get => Bit.IsSet(_fb1, 128); set => Bit.Set(ref _fb1, 128, value); }
        /// <summary>
        /// Ptr returns the stored 4-byte value as is; nothing in this struct interprets it.
        /// </summary>
        public uint Ptr { get => _ptr; set => _ptr = value; }
        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4[0], 5);
        /// <summary>
        /// Only masks 1 through 8 of _fb3 have accessors. Bits with masks 16 to 128 stay in the
        /// record but have no property here.
        /// </summary>
        public bool Fb3_0 { get => Bit.IsSet(_fb3, 1); set => Bit.Set(ref _fb3, 1, value); }
        public bool Fb3_1 { get => Bit.IsSet(_fb3, 2); set => Bit.Set(ref _fb3, 2, value); }
        public bool Fb3_2 { get => Bit.IsSet(_fb3, 4); set => Bit.Set(ref _fb3, 4, value); }
        public bool Fb3_3 { get => Bit.IsSet(_fb3, 8); set => Bit.Set(ref _fb3, 8, value); }
        public byte Gloc { get => _gloc; set => _gloc = value; }
        /// <summary>
        /// Rdate and Due copy Date2 values in and out of their 3-byte slots at 216 and 219.
        /// </summary>
        public Date2 Rdate { get => _rdate; set => _rdate = value; }
        public Date2 Due { get => _due; set => _due = value; }
        public Span<byte> Dnn => MemoryMarshal.CreateSpan(ref _dnn[0], 10);
        public Span<byte> Job => MemoryMarshal.CreateSpan(ref _job[0], 10);
        public Span<byte> Pgn => MemoryMarshal.CreateSpan(ref _pgn[0], 6);
        public Span<byte> Doc => MemoryMarshal.CreateSpan(ref _doc[0], 6);
        public Span<byte> Sp5 => MemoryMarshal.CreateSpan(ref _sp5[0], 2);
        /// <summary>
        /// Opno and Floc are single bytes at 256 and 257, right after the 2-byte _sp5 at 254.
        /// </summary>
        public byte Opno { get => _opno; set => _opno = value; }
        public byte Floc { get => _floc; set => _floc = value; }
        public Span<byte> Detno => MemoryMarshal.CreateSpan(ref _detno[0], 4);
        /// <summary>
        /// Iid and Uid are adjacent 4-byte integers at 262 and 266, each read and written whole.
        /// </summary>
        public uint Iid { get => _iid; set => _iid = value; }
        public uint Uid { get => _uid; set => _uid = value; }
        public Span<byte> Xrt => MemoryMarshal.CreateSpan(ref _xrt[0], 4);
        public Span<byte> Uplift => MemoryMarshal.CreateSpan(ref _uplift[0], 5);
        /// <summary>
        /// Sp6 exposes the whole 233-byte tail, so writing through it changes bytes that no other
        /// property covers.
        /// </summary>
        public Span<byte> Sp6 => MemoryMarshal.CreateSpan(ref _sp6[0], 233);
    }
}
