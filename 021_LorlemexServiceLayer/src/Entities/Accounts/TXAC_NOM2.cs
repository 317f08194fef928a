/*
 * Lays a 512-byte account record over a struct, so that each named field sits at a fixed byte
 * offset and the whole record can be moved as one block of memory. Byte-array fields are fixed
 * buffers exposed as Span<byte> views over the struct's own storage. Scalar fields are plain
 * get/set properties. Two flag bytes are each split into eight bool properties. The fields run
 * back to back from byte 0 to byte 511 with no gaps, and the only state is the struct's own bytes,
 * so no call order is needed.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The explicit Size matches the field layout exactly: the last field, Sp2, starts at 455 and
    /// spans 57 bytes, ending at 512. Because every field starts where the previous one ends,
    /// changing any width moves every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_NOM2
    {
        /// <summary>
        /// Each nested buffer struct wraps a fixed byte array whose length equals its StructLayout
        /// Size, so the buffer fills exactly the bytes between its own offset and the next field's;
        /// this one covers bytes 0 to 14.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 15)]
        public unsafe struct DesBuffer
        {
            public fixed byte e[15];
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public unsafe struct DrpBuffer
        {
            public fixed byte e[6];
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public unsafe struct CrpBuffer
        {
            public fixed byte e[6];
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public unsafe struct DryBuffer
        {
            public fixed byte e[6];
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public unsafe struct CryBuffer
        {
            public fixed byte e[6];
        }

        /// <summary>
        /// Each offset is the running total of the widths before it: Des takes 0 to 14, so Drp
        /// starts at 15, and Crp starts at 21 after Drp's 6 bytes.
        /// </summary>
        [FieldOffset(0 + 0)]
        private DesBuffer _des;

        [FieldOffset(15 + 0)]
        private DrpBuffer _drp;

        /// <summary>
        /// Declaring this nested type between fields takes no space in the layout; only the
        /// FieldOffset attributes place data, so _bacsno still lands at 42, right after the
        /// two-byte _plt at 40.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public unsafe struct BacsnoBuffer
        {
            public fixed byte e[3];
        }

        [FieldOffset(21 + 0)]
        private CrpBuffer _crp;

        [FieldOffset(27 + 0)]
        private DryBuffer _dry;

        [FieldOffset(33 + 0)]
        private CryBuffer _cry;

        /// <summary>
        /// A single byte at 39 is followed directly by the two-byte _plt at 40; no alignment
        /// padding is inserted anywhere in this record.
        /// </summary>
        [FieldOffset(39 + 0)]
        private byte _grp;

        [FieldOffset(40 + 0)]
        private ushort _plt;

        [FieldOffset(42 + 0)]
        private BacsnoBuffer _bacsno;

        /// <summary>
        /// _aca, _acn and _trp are ushorts at the odd offsets 45, 47 and 49, because the 3-byte
        /// Bacsno before them shifts everything by one. Explicit layout allows this, and like every
        /// multi-byte field here they are stored in the machine's native byte order.
        /// </summary>
        [FieldOffset(45 + 0)]
        private ushort _aca;

        [FieldOffset(47 + 0)]
        private ushort _acn;

        [FieldOffset(49 + 0)]
        private ushort _trp;

        /// <summary>
        /// _flg is never exposed as a whole byte, only bit by bit through Flg_0 to Flg_7.
        /// </summary>
        [FieldOffset(51 + 0)]
        private byte _flg;

        [FieldOffset(52 + 0)]
        private byte _sop;

        [StructLayout(LayoutKind.Sequential, Size = 30)]
        public unsafe struct FdcBuffer
        {
            public fixed byte e[30];
        }

        /// <summary>
        /// Fdc, Tty and Tly are the widest buffers at 30, 72 and 72 bytes, together covering
        /// offsets 53 through 226.
        /// </summary>
        [FieldOffset(53 + 0)]
        private FdcBuffer _fdc;

        [StructLayout(LayoutKind.Sequential, Size = 72)]
        public unsafe struct TtyBuffer
        {
            public fixed byte e[72];
        }

        [FieldOffset(83 + 0)]
        private TtyBuffer _tty;

        [StructLayout(LayoutKind.Sequential, Size = 72)]
        public unsafe struct TlyBuffer
        {
            public fixed byte e[72];
        }

        [FieldOffset(155 + 0)]
        private TlyBuffer _tly;

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public unsafe struct T25Buffer
        {
            public fixed byte e[6];
        }

        [FieldOffset(227 + 0)]
        private T25Buffer _t25;

        [StructLayout(LayoutKind.Sequential, Size = 7)]
        public unsafe struct BalBuffer
        {
            public fixed byte e[7];
        }

        [FieldOffset(233 + 0)]
        private BalBuffer _bal;

        [StructLayout(LayoutKind.Sequential, Size = 7)]
        public unsafe struct BlyBuffer
        {
            public fixed byte e[7];
        }

        [FieldOffset(240 + 0)]
        private BlyBuffer _bly;

        /// <summary>
        /// With this byte at 247, Sna starts at 248 and the uint block after it starts at 256.
        /// </summary>
        [FieldOffset(247 + 0)]
        private byte _sp1;

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public unsafe struct SnaBuffer
        {
            public fixed byte e[8];
        }

        [FieldOffset(248 + 0)]
        private SnaBuffer _sna;

        /// <summary>
        /// Fourteen uints follow back to back from 256 to 311. _trp4 and _plt4 are separate storage
        /// from the ushort _trp at 49 and _plt at 40, so setting one never changes the other.
        /// </summary>
        [FieldOffset(256 + 0)]
        private uint _trp4;

        [FieldOffset(260 + 0)]
        private uint _plt4;

        [FieldOffset(264 + 0)]
        private uint _lyf4;

        [FieldOffset(268 + 0)]
        private uint _lyl4;

        [FieldOffset(272 + 0)]
        private uint _pyf4;

        [FieldOffset(276 + 0)]
        private uint _pyl4;

        [FieldOffset(280 + 0)]
        private uint _lbf4;

        [FieldOffset(284 + 0)]
        private uint _lbl4;

        [FieldOffset(288 + 0)]
        private uint _cbf4;

        [FieldOffset(292 + 0)]
        private uint _cbl4;

        [FieldOffset(296 + 0)]
        private uint _nbf4;

        [FieldOffset(300 + 0)]
        private uint _nbl4;

        [FieldOffset(304 + 0)]
        private uint _rbf4;

        [FieldOffset(308 + 0)]
        private uint _rbl4;

        [StructLayout(LayoutKind.Sequential, Size = 10)]
        public unsafe struct SnmBuffer
        {
            public fixed byte e[10];
        }

        [FieldOffset(312 + 0)]
        private SnmBuffer _snm;

        /// <summary>
        /// Four more uints start at 322, after the 10-byte Snm, and end at 337; since 322 is not a
        /// multiple of 4, these are unaligned.
        /// </summary>
        [FieldOffset(322 + 0)]
        private uint _laf4;

        [FieldOffset(326 + 0)]
        private uint _lal4;

        [FieldOffset(330 + 0)]
        private uint _paf4;

        [FieldOffset(334 + 0)]
        private uint _pal4;

        /// <summary>
        /// _fb2 is a second flag byte, reached only through Fb2_0 to Fb2_7.
        /// </summary>
        [FieldOffset(338 + 0)]
        private byte _fb2;

        [FieldOffset(339 + 0)]
        private byte _pcban;

        [FieldOffset(340 + 0)]
        private byte _ssl;

        /// <summary>
        /// _ssnum is another ushort at an odd offset, 341, between the one-byte _ssl and the 3-byte
        /// Lvn.
        /// </summary>
        [FieldOffset(341 + 0)]
        private ushort _ssnum;

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public unsafe struct LvnBuffer
        {
            public fixed byte e[3];
        }

        [FieldOffset(343 + 0)]
        private LvnBuffer _lvn;

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public unsafe struct ImpBuffer
        {
            public fixed byte e[6];
        }

        [FieldOffset(346 + 0)]
        private ImpBuffer _imp;

        [FieldOffset(352 + 0)]
        private byte _sln;

        [FieldOffset(353 + 0)]
        private byte _pln;

        /// <summary>
        /// The layout leaves three bytes for this Date2, since Lrb begins at 357; _dcr at 364 has
        /// the same three bytes before Rtb at 367.
        /// </summary>
        [FieldOffset(354 + 0)]
        private Date2 _dlr;

        [StructLayout(LayoutKind.Sequential, Size = 7)]
        public unsafe struct LrbBuffer
        {
            public fixed byte e[7];
        }

        [FieldOffset(357 + 0)]
        private LrbBuffer _lrb;

        [FieldOffset(364 + 0)]
        private Date2 _dcr;

        [StructLayout(LayoutKind.Sequential, Size = 7)]
        public unsafe struct RtbBuffer
        {
            public fixed byte e[7];
        }

        [FieldOffset(367 + 0)]
        private RtbBuffer _rtb;

        [FieldOffset(374 + 0)]
        private byte _lgrp;

        [FieldOffset(375 + 0)]
        private byte _bnk;

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public unsafe struct BanBuffer
        {
            public fixed byte e[4];
        }

        [FieldOffset(376 + 0)]
        private BanBuffer _ban;

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public unsafe struct BscBuffer
        {
            public fixed byte e[3];
        }

        [FieldOffset(380 + 0)]
        private BscBuffer _bsc;

        [FieldOffset(383 + 0)]
        private byte _btp;

        [StructLayout(LayoutKind.Sequential, Size = 18)]
        public unsafe struct BnmBuffer
        {
            public fixed byte e[18];
        }

        [FieldOffset(384 + 0)]
        private BnmBuffer _bnm;

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public unsafe struct BcrBuffer
        {
            public fixed byte e[3];
        }

        [FieldOffset(402 + 0)]
        private BcrBuffer _bcr;

        /// <summary>
        /// _schemaID is a uint at the unaligned offset 405, between the 3-byte Bcr ending at 404
        /// and the 35-byte Iban starting at 409.
        /// </summary>
        [FieldOffset(405 + 0)]
        private uint _schemaID;

        [StructLayout(LayoutKind.Sequential, Size = 35)]
        public unsafe struct IbanBuffer
        {
            public fixed byte e[35];
        }

        [FieldOffset(409 + 0)]
        private IbanBuffer _iban;

        [StructLayout(LayoutKind.Sequential, Size = 11)]
        public unsafe struct BicBuffer
        {
            public fixed byte e[11];
        }

        [FieldOffset(444 + 0)]
        private BicBuffer _bic;

        [StructLayout(LayoutKind.Sequential, Size = 57)]
        public unsafe struct Sp2Buffer
        {
            public fixed byte e[57];
        }

        /// <summary>
        /// Sp2 fills bytes 455 to 511, completing the 512-byte record.
        /// </summary>
        [FieldOffset(455 + 0)]
        private Sp2Buffer _sp2;

        /// <summary>
        /// Each span property passes the buffer's first element to MemoryMarshal.CreateSpan with a
        /// length equal to the buffer size, so reads and writes go straight into this struct's
        /// bytes with no copy. The span refers to the instance the property was read on, so reading
        /// it from a copy changes only that copy, and the span must not be kept after that
        /// instance's storage is gone. The length is written by hand and must match the fixed
        /// array, or the span would reach into the next field.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des.e[0], 15);

        public Span<byte> Drp => MemoryMarshal.CreateSpan(ref _drp.e[0], 6);

        public Span<byte> Crp => MemoryMarshal.CreateSpan(ref _crp.e[0], 6);

        public Span<byte> Dry => MemoryMarshal.CreateSpan(ref _dry.e[0], 6);

        public Span<byte> Cry => MemoryMarshal.CreateSpan(ref _cry.e[0], 6);

        /// <summary>
        /// Scalar properties pass straight through to their backing fields with no range or
        /// validity checks; any byte from 0 to 255 is stored as given.
        /// </summary>
        public byte Grp
        {
            get => _grp;
            set => _grp = value;
        }

        public ushort Plt
        {
            get => _plt;
            set => _plt = value;
        }

        public Span<byte> Bacsno => MemoryMarshal.CreateSpan(ref _bacsno.e[0], 3);

        public ushort Aca
        {
            get => _aca;
            set => _aca = value;
        }

        public ushort Acn
        {
            get => _acn;
            set => _acn = value;
        }

        public ushort Trp
        {
            get => _trp;
            set => _trp = value;
        }

        /// <summary>
        /// Each flag property passes a single-bit mask to Bit, doubling from 1 for Flg_0 to 128 for
        /// Flg_7, so each of the eight properties reads and writes its own bit of _flg and no two
        /// share one.
        /// </summary>
        public bool Flg_0
        {
            get => Bit.IsSet(_flg, 1);
            set => Bit.Set(ref _flg, 1, value);
        }

        public bool Flg_1
        {
            get => Bit.IsSet(_flg, 2);
            set => Bit.Set(ref _flg, 2, value);
        }

        public bool Flg_2
        {
            get => Bit.IsSet(_flg, 4);
            set => Bit.Set(ref _flg, 4, value);
        }

        public bool Flg_3
        {
            get => Bit.IsSet(_flg, 8);
            set => Bit.Set(ref _flg, 8, value);
        }

        public bool Flg_4
        {
            get => Bit.IsSet(_flg, 16);
            set => Bit.Set(ref _flg, 16, value);
        }

        public bool Flg_5
        {
            get => Bit.IsSet(_flg, 32);
            set => Bit.Set(ref _flg, 32, value);
        }

        public bool Flg_6
        {
            get => Bit.IsSet(_flg, 64);
            set => Bit.Set(ref _flg, 64, value);
        }

        public bool Flg_7
        {
            get => Bit.IsSet(_flg, 128);
            set => Bit.Set(ref _flg, 128, value);
        }

        public byte Sop
        {
            get => _sop;
            set => _sop = value;
        }

        /// <summary>
        /// These three wide fields are reached only as spans, with no scalar or string view.
        /// </summary>
        public Span<byte> Fdc => MemoryMarshal.CreateSpan(ref _fdc.e[0], 30);

        public Span<byte> Tty => MemoryMarshal.CreateSpan(ref _tty.e[0], 72);

        public Span<byte> Tly => MemoryMarshal.CreateSpan(ref _tly.e[0], 72);

        public Span<byte> T25 => MemoryMarshal.CreateSpan(ref _t25.e[0], 6);

        public Span<byte> Bal => MemoryMarshal.CreateSpan(ref _bal.e[0], 7);

        public Span<byte> Bly => MemoryMarshal.CreateSpan(ref _bly.e[0], 7);

        public byte Sp1
        {
            get => _sp1;
            set => _sp1 = value;
        }

        public Span<byte> Sna => MemoryMarshal.CreateSpan(ref _sna.e[0], 8);

        /// <summary>
        /// The uint properties take any value from 0 to 4,294,967,295 unchecked and store it in
        /// four bytes.
        /// </summary>
        public uint Trp4
        {
            get => _trp4;
            set => _trp4 = value;
        }

        public uint Plt4
        {
            get => _plt4;
            set => _plt4 = value;
        }

        public uint Lyf4
        {
            get => _lyf4;
            set => _lyf4 = value;
        }

        public uint Lyl4
        {
            get => _lyl4;
            set => _lyl4 = value;
        }

        public uint Pyf4
        {
            get => _pyf4;
            set => _pyf4 = value;
        }

        public uint Pyl4
        {
            get => _pyl4;
            set => _pyl4 = value;
        }

        public uint Lbf4
        {
            get => _lbf4;
            set => _lbf4 = value;
        }

        public uint Lbl4
        {
            get => _lbl4;
            set => _lbl4 = value;
        }

        public uint Cbf4
        {
            get => _cbf4;
            set => _cbf4 = value;
        }

        public uint Cbl4
        {
            get => _cbl4;
            set => _cbl4 = value;
        }

        public uint Nbf4
        {
            get => _nbf4;
            set => _nbf4 = value;
        }

        public uint Nbl4
        {
            get => _nbl4;
            set => _nbl4 = value;
        }

        public uint Rbf4
        {
            get => _rbf4;
            set => _rbf4 = value;
        }

        public uint Rbl4
        {
            get => _rbl4;
            set => _rbl4 = value;
        }

        public Span<byte> Snm => MemoryMarshal.CreateSpan(ref _snm.e[0], 10);

        public uint Laf4
        {
            get => _laf4;
            set => _laf4 = value;
        }

        public uint Lal4
        {
            get => _lal4;
            set => _lal4 = value;
        }

        public uint Paf4
        {
            get => _paf4;
            set => _paf4 = value;
        }

        public uint Pal4
        {
            get => _pal4;
            set => _pal4 = value;
        }

        /// <summary>
        /// The Fb2 flags follow the same 1-to-128 mask sequence as the Flg properties, so Fb2_3
        /// uses mask 8, the fourth bit of the byte at 338.
        /// </summary>
        public bool Fb2_0
        {
            get => Bit.IsSet(_fb2, 1);
            set => Bit.Set(ref _fb2, 1, value);
        }

        public bool Fb2_1
        {
            get => Bit.IsSet(_fb2, 2);
            set => Bit.Set(ref _fb2, 2, value);
        }

        public bool Fb2_2
        {
            get => Bit.IsSet(_fb2, 4);
            set => Bit.Set(ref _fb2, 4, value);
        }

        public bool Fb2_3
        {
            get => Bit.IsSet(_fb2, 8);
            set => Bit.Set(ref _fb2, 8, value);
        }

        public bool Fb2_4
        {
            get => Bit.IsSet(_fb2, 16);
            set => Bit.Set(ref _fb2, 16, value);
        }

        public bool Fb2_5
        {
            get => Bit.IsSet(_fb2, 32);
            set => Bit.Set(ref _fb2, 32, value);
        }

        public bool Fb2_6
        {
            get => Bit.IsSet(_fb2, 64);
            set => Bit.Set(ref _fb2, 64, value);
        }

        public bool Fb2_7
        {
            get => Bit.IsSet(_fb2, 128);
            set => Bit.Set(ref _fb2, 128, value);
        }

        public byte Pcban
        {
            get => _pcban;
            set => _pcban = value;
        }

        public byte Ssl
        {
            get => _ssl;
            set => _ssl = value;
        }

        /// <summary>
        /// Ssnum reads and writes the unaligned ushort at 341 directly, so values are limited to 0
        /// through 65,535.
        /// </summary>
        public ushort Ssnum
        {
            get => _ssnum;
            set => _ssnum = value;
        }

        public Span<byte> Lvn => MemoryMarshal.CreateSpan(ref _lvn.e[0], 3);

        public Span<byte> Imp => MemoryMarshal.CreateSpan(ref _imp.e[0], 6);

        public byte Sln
        {
            get => _sln;
            set => _sln = value;
        }

        public byte Pln
        {
            get => _pln;
            set => _pln = value;
        }

        /// <summary>
        /// Unlike the span properties, Dlr and Dcr return the stored Date2 and replace it whole on
        /// set, rather than exposing a view into the record's bytes.
        /// </summary>
        public Date2 Dlr
        {
            get => _dlr;
            set => _dlr = value;
        }

        public Span<byte> Lrb => MemoryMarshal.CreateSpan(ref _lrb.e[0], 7);

        public Date2 Dcr
        {
            get => _dcr;
            set => _dcr = value;
        }

        public Span<byte> Rtb => MemoryMarshal.CreateSpan(ref _rtb.e[0], 7);

        public byte Lgrp
        {
            get => _lgrp;
            set => _lgrp = value;
        }

        public byte Bnk
        {
            get => _bnk;
            set => _bnk = value;
        }

        public Span<byte> Ban => MemoryMarshal.CreateSpan(ref _ban.e[0], 4);

        public Span<byte> Bsc => MemoryMarshal.CreateSpan(ref _bsc.e[0], 3);

        public byte Btp
        {
            get => _btp;
            set => _btp = value;
        }

        public Span<byte> Bnm => MemoryMarshal.CreateSpan(ref _bnm.e[0], 18);

        public Span<byte> Bcr => MemoryMarshal.CreateSpan(ref _bcr.e[0], 3);

        /// <summary>
        /// SchemaID passes straight through to the four bytes at 405.
        /// </summary>
        public uint SchemaID
        {
            get => _schemaID;
            set => _schemaID = value;
        }

        /// <summary>
        /// The Iban and Bic spans have fixed lengths of 35 and 11 bytes. Writing a shorter value
        /// through them changes only the bytes written and leaves the rest as they were, since
        /// nothing here clears the buffer.
        /// </summary>
        public Span<byte> Iban => MemoryMarshal.CreateSpan(ref _iban.e[0], 35);

        public Span<byte> Bic => MemoryMarshal.CreateSpan(ref _bic.e[0], 11);

        /// <summary>
        /// Sp2's span ends at byte 511, the last byte of the record.
        /// </summary>
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2.e[0], 57);
    }
}
