/*
 * Lays out a 1024-byte record as one value type, with every field pinned to an explicit byte
 * offset so the struct's memory maps one-to-one onto the record image. Fields come in three kinds
 * of accessor. Plain scalars (byte, ushort, uint, Date2, Clock) are copied in and out by simple
 * get/set. Fixed byte buffers are exposed as Span<byte> views over the struct's own storage. Flag
 * bytes are split into eight bool properties, each passing its own single-bit mask to Bit.IsSet
 * and Bit.Set. No accessor reads another field, so values can be set in any order.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit layout with Size = 1024 fixes both each field's position and the total size. The
    /// offsets below follow one another with no gaps or overlaps, provided each Date2 takes three
    /// bytes and the Clock seven, which is the space the next offset leaves them. Moving, resizing
    /// or inserting a field shifts where every later value lives in the image, so any change must
    /// keep the offsets contiguous and still end at 1024. The struct is unsafe because C# allows
    /// fixed-size buffers only in an unsafe context.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_CUS1
    {
        /// <summary>
        /// Fixed buffer of 10 bytes stored inline at offsets 0 to 9; the struct holds the bytes
        /// themselves, not a reference to an array.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _snm[10];
        /// <summary>
        /// Builds a Span from a ref to the buffer's first element, so writes through the span
        /// change this record's bytes rather than a copy. The length 10 must match the buffer size,
        /// because CreateSpan checks nothing: a length of 11 would let the span run into Wdp's
        /// first byte at offset 10. The span is valid only while this struct instance stays alive
        /// at the same location.
        /// </summary>
        public Span<byte> Snm => MemoryMarshal.CreateSpan(ref _snm[0], 10);

        /// <summary>
        /// Two bytes at offsets 10 and 11. Like every Span property here, it hands out raw bytes
        /// with no encoding, padding or terminator handling, so callers decide how a value is
        /// packed into the fixed width.
        /// </summary>
        [FieldOffset(10)]
        private fixed byte _wdp[2];
        public Span<byte> Wdp => MemoryMarshal.CreateSpan(ref _wdp[0], 2);

        /// <summary>
        /// A single byte at offset 12 needs no accessor logic; the property reads and writes it
        /// directly.
        /// </summary>
        [FieldOffset(12)]
        private byte _osc;
        public byte Osc
        {
            get => _osc;
            set => _osc = value;
        }

        /// <summary>
        /// Eight independent flags packed into the byte at offset 13. Each Flg_n property tests and
        /// sets bit n through the mask 1 &lt;&lt; n, running from 0x0001 for Flg_0 to 0x0080 for
        /// Flg_7.
        /// </summary>
        [FieldOffset(13)]
        private byte _flg;


        /// <summary>
        /// The getter hands Bit.IsSet the current byte and this property's mask. The setter passes
        /// _flg by ref, so Bit.Set works on the field inside this struct instead of on a copy of
        /// it.
        /// </summary>
        public bool Flg_0
        {
            get => Bit.IsSet(_flg, 0x0001);
            set => Bit.Set(ref _flg, 0x0001, value);
        }

        public bool Flg_1
        {
            get => Bit.IsSet(_flg, 0x0002);
            set => Bit.Set(ref _flg, 0x0002, value);
        }

        public bool Flg_2
        {
            get => Bit.IsSet(_flg, 0x0004);
            set => Bit.Set(ref _flg, 0x0004, value);
        }

        public bool Flg_3
        {
            get => Bit.IsSet(_flg, 0x0008);
            set => Bit.Set(ref _flg, 0x0008, value);
        }

        public bool Flg_4
        {
            get => Bit.IsSet(_flg, 0x0010);
            set => Bit.Set(ref _flg, 0x0010, value);
        }

        public bool Flg_5
        {
            get => Bit.IsSet(_flg, 0x0020);
            set => Bit.Set(ref _flg, 0x0020, value);
        }

        public bool Flg_6
        {
            get => Bit.IsSet(_flg, 0x0040);
            set => Bit.Set(ref _flg, 0x0040, value);
        }

        /// <summary>
        /// 0x0080 is the top bit of the byte, so across Flg_0 to Flg_7 every bit of _flg has its
        /// own accessor.
        /// </summary>
        public bool Flg_7
        {
            get => Bit.IsSet(_flg, 0x0080);
            set => Bit.Set(ref _flg, 0x0080, value);
        }

        [FieldOffset(14)]
        private byte _grp;

        public byte Grp
        {
            get => _grp;
            set => _grp = value;
        }

        /// <summary>
        /// Thirteen bytes at 15 to 27. Cdr and Osn that follow take 17 bytes each, at 28 to 44 and
        /// 45 to 61, which is why Invseq starts at 62.
        /// </summary>
        [FieldOffset(15)]
        private fixed byte _ean[13];
        public Span<byte> Ean => MemoryMarshal.CreateSpan(ref _ean[0], 13);

        [FieldOffset(28)]
        private fixed byte _cdr[17];
        public Span<byte> Cdr => MemoryMarshal.CreateSpan(ref _cdr[0], 17);

        [FieldOffset(45)]
        private fixed byte _osn[17];
        public Span<byte> Osn => MemoryMarshal.CreateSpan(ref _osn[0], 17);

        /// <summary>
        /// Offset 62 is not a multiple of four, so this uint is unaligned. Explicit layout still
        /// stores it in exactly bytes 62 to 65, in the machine's native byte order.
        /// </summary>
        [FieldOffset(62)]
        private uint _invseq;

        public uint Invseq
        {
            get => _invseq;
            set => _invseq = value;
        }

        /// <summary>
        /// Sna is eight bytes at 66 to 73. Mmp and Mmpc that follow are four bytes each, at 74 to
        /// 77 and 78 to 81.
        /// </summary>
        [FieldOffset(66)]
        private fixed byte _sna[8];
        public Span<byte> Sna => MemoryMarshal.CreateSpan(ref _sna[0], 8);

        [FieldOffset(74)]
        private fixed byte _mmp[4];
        public Span<byte> Mmp => MemoryMarshal.CreateSpan(ref _mmp[0], 4);

        [FieldOffset(78)]
        private fixed byte _mmpc[4];
        public Span<byte> Mmpc => MemoryMarshal.CreateSpan(ref _mmpc[0], 4);

        /// <summary>
        /// Another unaligned uint, filling bytes 82 to 85.
        /// </summary>
        [FieldOffset(82)]
        private uint _aduid;
        public uint Aduid
        {
            get => _aduid;
            set => _aduid = value;
        }

        /// <summary>
        /// Eight bytes at 86 to 93, ending just before the first Date2.
        /// </summary>
        [FieldOffset(86)]
        private fixed byte _pact[8];
        public Span<byte> Pact => MemoryMarshal.CreateSpan(ref _pact[0], 8);

        /// <summary>
        /// The Date2 value sits inline in bytes 94 to 96, the three bytes left before _fb8 at 97.
        /// The getter returns a copy of the value, so a change to the returned value reaches the
        /// record only when it is assigned back through the setter.
        /// </summary>
        [FieldOffset(94)]
        private Date2 _ddidat;
        public Date2 Ddidat
        {
            get => _ddidat;
            set => _ddidat = value;
        }

        /// <summary>
        /// This flag byte at 97 uses the same bit-per-property scheme as _flg, with Fb8_n mapped to
        /// mask 1 &lt;&lt; n. The numeric suffixes of the flag bytes do not follow their offsets:
        /// _fb8 sits before _fb3 at 146 and _fb2 at 148, so find a flag by its field offset, not
        /// its number.
        /// </summary>
        [FieldOffset(97)]
        private byte _fb8;


        /// <summary>
        /// As with every flag setter here, the byte is passed by ref, so the change lands in the
        /// record's own byte.
        /// </summary>
        public bool Fb8_0
        {
            get => Bit.IsSet(_fb8, 0x0001);
            set => Bit.Set(ref _fb8, 0x0001, value);
        }

        public bool Fb8_1
        {
            get => Bit.IsSet(_fb8, 0x0002);
            set => Bit.Set(ref _fb8, 0x0002, value);
        }

        public bool Fb8_2
        {
            get => Bit.IsSet(_fb8, 0x0004);
            set => Bit.Set(ref _fb8, 0x0004, value);
        }

        public bool Fb8_3
        {
            get => Bit.IsSet(_fb8, 0x0008);
            set => Bit.Set(ref _fb8, 0x0008, value);
        }

        public bool Fb8_4
        {
            get => Bit.IsSet(_fb8, 0x0010);
            set => Bit.Set(ref _fb8, 0x0010, value);
        }

        public bool Fb8_5
        {
            get => Bit.IsSet(_fb8, 0x0020);
            set => Bit.Set(ref _fb8, 0x0020, value);
        }

        public bool Fb8_6
        {
            get => Bit.IsSet(_fb8, 0x0040);
            set => Bit.Set(ref _fb8, 0x0040, value);
        }

        public bool Fb8_7
        {
            get => Bit.IsSet(_fb8, 0x0080);
            set => Bit.Set(ref _fb8, 0x0080, value);
        }

        [FieldOffset(98)]
        private byte _defpmeth;

        public byte Defpmeth
        {
            get => _defpmeth;
            set => _defpmeth = value;
        }

        /// <summary>
        /// A ushort at the odd offset 99 takes bytes 99 and 100, unaligned like most multi-byte
        /// scalars in this layout.
        /// </summary>
        [FieldOffset(99)]
        private ushort _minlife;

        public ushort Minlife
        {
            get => _minlife;
            set => _minlife = value;
        }

        /// <summary>
        /// A uint at 101 to 104, directly after Minlife.
        /// </summary>
        [FieldOffset(101)]
        private uint _hoac;
        public uint Hoac
        {
            get => _hoac;
            set => _hoac = value;
        }

        /// <summary>
        /// Fac takes ten bytes at 105 to 114. Dis and Esd follow with two bytes each, at 115 to 116
        /// and 117 to 118.
        /// </summary>
        [FieldOffset(105)]
        private fixed byte _fac[10];
        public Span<byte> Fac => MemoryMarshal.CreateSpan(ref _fac[0], 10);

        [FieldOffset(115)]
        private fixed byte _dis[2];
        public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis[0], 2);

        [FieldOffset(117)]
        private fixed byte _esd[2];
        public Span<byte> Esd => MemoryMarshal.CreateSpan(ref _esd[0], 2);

        /// <summary>
        /// The second Date2, inline at 119 to 121 and copied whole on every get and set.
        /// </summary>
        [FieldOffset(119)]
        private Date2 _dac;
        public Date2 Dac
        {
            get => _dac;
            set => _dac = value;
        }

        [FieldOffset(122)]
        private byte _scp;
        public byte Scp
        {
            get => _scp;
            set => _scp = value;
        }

        [FieldOffset(123)]
        private byte _mcp;
        public byte Mcp
        {
            get => _mcp;
            set => _mcp = value;
        }

        /// <summary>
        /// Crl takes four bytes at 124 to 127. Bal follows with seven bytes at 128 to 134, then
        /// Eccc with two at 135 to 136.
        /// </summary>
        [FieldOffset(124)]
        private fixed byte _crl[4];
        public Span<byte> Crl => MemoryMarshal.CreateSpan(ref _crl[0], 4);

        [FieldOffset(128)]
        private fixed byte _bal[7];
        public Span<byte> Bal => MemoryMarshal.CreateSpan(ref _bal[0], 7);

        [FieldOffset(135)]
        private fixed byte _eccc[2];
        public Span<byte> Eccc => MemoryMarshal.CreateSpan(ref _eccc[0], 2);

        /// <summary>
        /// A ushort at odd offset 137, bytes 137 and 138.
        /// </summary>
        [FieldOffset(137)]
        private ushort _coc;

        public ushort Coc
        {
            get => _coc;
            set => _coc = value;
        }

        /// <summary>
        /// Five single bytes, Vno through Invm, run from 139 to 143 before the next ushort.
        /// </summary>
        [FieldOffset(139)]
        private byte _vno;
        public byte Vno
        {
            get => _vno;
            set => _vno = value;
        }

        [FieldOffset(140)]
        private byte _dtm;
        public byte Dtm
        {
            get => _dtm;
            set => _dtm = value;
        }

        [FieldOffset(141)]
        private byte _tor;
        public byte Tor
        {
            get => _tor;
            set => _tor = value;
        }

        [FieldOffset(142)]
        private byte _stmdm;
        public byte Stmdm
        {
            get => _stmdm;
            set => _stmdm = value;
        }

        [FieldOffset(143)]
        private byte _invm;
        public byte Invm
        {
            get => _invm;
            set => _invm = value;
        }

        /// <summary>
        /// Unlike most of the ushorts here, Ovbdg at 144 falls on an even offset; it occupies 144
        /// and 145.
        /// </summary>
        [FieldOffset(144)]
        private ushort _ovbdg;

        public ushort Ovbdg
        {
            get => _ovbdg;
            set => _ovbdg = value;
        }

        /// <summary>
        /// A flag byte at 146; each Fb3_n property reads and writes bit n.
        /// </summary>
        [FieldOffset(146)]
        private byte _fb3;


        public bool Fb3_0
        {
            get => Bit.IsSet(_fb3, 0x0001);
            set => Bit.Set(ref _fb3, 0x0001, value);
        }

        public bool Fb3_1
        {
            get => Bit.IsSet(_fb3, 0x0002);
            set => Bit.Set(ref _fb3, 0x0002, value);
        }

        public bool Fb3_2
        {
            get => Bit.IsSet(_fb3, 0x0004);
            set => Bit.Set(ref _fb3, 0x0004, value);
        }

        public bool Fb3_3
        {
            get => Bit.IsSet(_fb3, 0x0008);
            set => Bit.Set(ref _fb3, 0x0008, value);
        }

        public bool Fb3_4
        {
            get => Bit.IsSet(_fb3, 0x0010);
            set => Bit.Set(ref _fb3, 0x0010, value);
        }

        public bool Fb3_5
        {
            get => Bit.IsSet(_fb3, 0x0020);
            set => Bit.Set(ref _fb3, 0x0020, value);
        }

        public bool Fb3_6
        {
            get => Bit.IsSet(_fb3, 0x0040);
            set => Bit.Set(ref _fb3, 0x0040, value);
        }

        public bool Fb3_7
        {
            get => Bit.IsSet(_fb3, 0x0080);
            set => Bit.Set(ref _fb3, 0x0080, value);
        }

        [FieldOffset(147)]
        private byte _langu;

        public byte Langu
        {
            get => _langu;
            set => _langu = value;
        }

        /// <summary>
        /// A flag byte at 148, two bytes after _fb3, with Langu between them at 147.
        /// </summary>
        [FieldOffset(148)]
        private byte _fb2;


        public bool Fb2_0
        {
            get => Bit.IsSet(_fb2, 0x0001);
            set => Bit.Set(ref _fb2, 0x0001, value);
        }

        public bool Fb2_1
        {
            get => Bit.IsSet(_fb2, 0x0002);
            set => Bit.Set(ref _fb2, 0x0002, value);
        }

        public bool Fb2_2
        {
            get => Bit.IsSet(_fb2, 0x0004);
            set => Bit.Set(ref _fb2, 0x0004, value);
        }

        public bool Fb2_3
        {
            get => Bit.IsSet(_fb2, 0x0008);
            set => Bit.Set(ref _fb2, 0x0008, value);
        }

        public bool Fb2_4
        {
            get => Bit.IsSet(_fb2, 0x0010);
            set => Bit.Set(ref _fb2, 0x0010, value);
        }

        public bool Fb2_5
        {
            get => Bit.IsSet(_fb2, 0x0020);
            set => Bit.Set(ref _fb2, 0x0020, value);
        }

        public bool Fb2_6
        {
            get => Bit.IsSet(_fb2, 0x0040);
            set => Bit.Set(ref _fb2, 0x0040, value);
        }

        public bool Fb2_7
        {
            get => Bit.IsSet(_fb2, 0x0080);
            set => Bit.Set(ref _fb2, 0x0080, value);
        }

        [FieldOffset(149)]
        private byte _pdm;

        public byte Pdm
        {
            get => _pdm;
            set => _pdm = value;
        }

        /// <summary>
        /// Tyd and Tly are five-byte buffers at 150 to 154 and 155 to 159.
        /// </summary>
        [FieldOffset(150)]
        private fixed byte _tyd[5];
        public Span<byte> Tyd => MemoryMarshal.CreateSpan(ref _tyd[0], 5);

        [FieldOffset(155)]
        private fixed byte _tly[5];
        public Span<byte> Tly => MemoryMarshal.CreateSpan(ref _tly[0], 5);

        /// <summary>
        /// The third Date2, inline at 160 to 162.
        /// </summary>
        [FieldOffset(160)]
        private Date2 _dlt;
        public Date2 Dlt
        {
            get => _dlt;
            set => _dlt = value;
        }

        /// <summary>
        /// A uint at 163 to 166, unaligned.
        /// </summary>
        [FieldOffset(163)]
        private uint _ptrft;

        public uint Ptrft
        {
            get => _ptrft;
            set => _ptrft = value;
        }

        [FieldOffset(167)]
        private byte _cdp;

        public byte Cdp
        {
            get => _cdp;
            set => _cdp = value;
        }

        /// <summary>
        /// Cnm and Ctn are 20-byte buffers at 168 to 187 and 188 to 207. Each span's length must
        /// stay 20, or it would overlap its neighbour.
        /// </summary>
        [FieldOffset(168)]
        private fixed byte _cnm[20];
        public Span<byte> Cnm => MemoryMarshal.CreateSpan(ref _cnm[0], 20);

        [FieldOffset(188)]
        private fixed byte _ctn[20];
        public Span<byte> Ctn => MemoryMarshal.CreateSpan(ref _ctn[0], 20);

        /// <summary>
        /// Six bytes at 208 to 213.
        /// </summary>
        [FieldOffset(208)]
        private fixed byte _res[6];
        public Span<byte> Res => MemoryMarshal.CreateSpan(ref _res[0], 6);

        [FieldOffset(214)]
        private byte _dcc;
        public byte Dcc
        {
            get => _dcc;
            set => _dcc = value;
        }

        /// <summary>
        /// Dsc and Psc are ushorts at the odd offsets 215 and 217, two bytes each.
        /// </summary>
        [FieldOffset(215)]
        private ushort _dsc;

        public ushort Dsc
        {
            get => _dsc;
            set => _dsc = value;
        }

        [FieldOffset(217)]
        private ushort _psc;

        public ushort Psc
        {
            get => _psc;
            set => _psc = value;
        }

        /// <summary>
        /// Cyd and Cly repeat the five-byte pairing of Tyd and Tly, at 219 to 223 and 224 to 228.
        /// </summary>
        [FieldOffset(219)]
        private fixed byte _cyd[5];
        public Span<byte> Cyd => MemoryMarshal.CreateSpan(ref _cyd[0], 5);


        [FieldOffset(224)]
        private fixed byte _cly[5];
        public Span<byte> Cly => MemoryMarshal.CreateSpan(ref _cly[0], 5);

        /// <summary>
        /// A ushort at 229 and 230, followed by the single byte Prb at 231.
        /// </summary>
        [FieldOffset(229)]
        private ushort _hoa;
        public ushort Hoa
        {
            get => _hoa;
            set => _hoa = value;
        }

        [FieldOffset(231)]
        private byte _prb;

        public byte Prb
        {
            get => _prb;
            set => _prb = value;
        }

        /// <summary>
        /// Vatno takes fifteen bytes at 232 to 246. Dtc follows with three bytes at 247 to 249.
        /// </summary>
        [FieldOffset(232)]
        private fixed byte _vatno[15];
        public Span<byte> Vatno => MemoryMarshal.CreateSpan(ref _vatno[0], 15);

        [FieldOffset(247)]
        private fixed byte _dtc[3];
        public Span<byte> Dtc => MemoryMarshal.CreateSpan(ref _dtc[0], 3);

        [FieldOffset(250)]
        private byte _mot;
        public byte Mot
        {
            get => _mot;
            set => _mot = value;
        }

        [FieldOffset(251)]
        private byte _notc;

        public byte Notc
        {
            get => _notc;
            set => _notc = value;
        }

        /// <summary>
        /// Ptrlt at 252 is one of the few four-byte-aligned uints. It ends at 255, so Namaa begins
        /// at 256.
        /// </summary>
        [FieldOffset(252)]
        private uint _ptrlt;

        public uint Ptrlt
        {
            get => _ptrlt;
            set => _ptrlt = value;
        }

        /// <summary>
        /// At 180 bytes (256 to 435), this is the largest named buffer. Its span length of 180 must
        /// match the fixed size, since Faxno starts at 436.
        /// </summary>
        [FieldOffset(256)]
        private fixed byte _namaa[180];
        public Span<byte> Namaa => MemoryMarshal.CreateSpan(ref _namaa[0], 180);

        /// <summary>
        /// Faxno takes 20 bytes at 436 to 455; Acp follows with two at 456 and 457.
        /// </summary>
        [FieldOffset(436)]
        private fixed byte _faxno[20];
        public Span<byte> Faxno => MemoryMarshal.CreateSpan(ref _faxno[0], 20);

        [FieldOffset(456)]
        private fixed byte _acp[2];
        public Span<byte> Acp => MemoryMarshal.CreateSpan(ref _acp[0], 2);


        /// <summary>
        /// Ecref and Tcref are ten bytes each, at 458 to 467 and 468 to 477.
        /// </summary>
        [FieldOffset(458)]
        private fixed byte _ecref[10];
        public Span<byte> Ecref => MemoryMarshal.CreateSpan(ref _ecref[0], 10);

        [FieldOffset(468)]
        private fixed byte _tcref[10];
        public Span<byte> Tcref => MemoryMarshal.CreateSpan(ref _tcref[0], 10);

        /// <summary>
        /// Ttp and Ctp are six bytes each at 478 to 489. Pstcd follows with ten at 490 to 499.
        /// </summary>
        [FieldOffset(478)]
        private fixed byte _ttp[6];
        public Span<byte> Ttp => MemoryMarshal.CreateSpan(ref _ttp[0], 6);

        [FieldOffset(484)]
        private fixed byte _ctp[6];
        public Span<byte> Ctp => MemoryMarshal.CreateSpan(ref _ctp[0], 6);

        [FieldOffset(490)]
        private fixed byte _pstcd[10];
        public Span<byte> Pstcd => MemoryMarshal.CreateSpan(ref _pstcd[0], 10);

        /// <summary>
        /// Five plain bytes, Actyp through Rloc, take offsets 500 to 504.
        /// </summary>
        [FieldOffset(500)]
        private byte _actyp;

        public byte Actyp
        {
            get => _actyp;
            set => _actyp = value;
        }

        [FieldOffset(501)]
        private byte _ddep;

        public byte Ddep
        {
            get => _ddep;
            set => _ddep = value;
        }

        [FieldOffset(502)]
        private byte _dccc;

        public byte Dccc
        {
            get => _dccc;
            set => _dccc = value;
        }

        [FieldOffset(503)]
        private byte _dloc;

        public byte Dloc
        {
            get => _dloc;
            set => _dloc = value;
        }

        [FieldOffset(504)]
        private byte _rloc;

        public byte Rloc
        {
            get => _rloc;
            set => _rloc = value;
        }

        /// <summary>
        /// Three flag bytes lie side by side: _fb4 at 505, _fb5 at 506 and _fb6 at 507. Each has a
        /// full set of eight bit properties using masks 0x0001 to 0x0080.
        /// </summary>
        [FieldOffset(505)]
        private byte _fb4;


        public bool Fb4_0
        {
            get => Bit.IsSet(_fb4, 0x0001);
            set => Bit.Set(ref _fb4, 0x0001, value);
        }

        public bool Fb4_1
        {
            get => Bit.IsSet(_fb4, 0x0002);
            set => Bit.Set(ref _fb4, 0x0002, value);
        }

        public bool Fb4_2
        {
            get => Bit.IsSet(_fb4, 0x0004);
            set => Bit.Set(ref _fb4, 0x0004, value);
        }

        public bool Fb4_3
        {
            get => Bit.IsSet(_fb4, 0x0008);
            set => Bit.Set(ref _fb4, 0x0008, value);
        }

        public bool Fb4_4
        {
            get => Bit.IsSet(_fb4, 0x0010);
            set => Bit.Set(ref _fb4, 0x0010, value);
        }

        public bool Fb4_5
        {
            get => Bit.IsSet(_fb4, 0x0020);
            set => Bit.Set(ref _fb4, 0x0020, value);
        }

        public bool Fb4_6
        {
            get => Bit.IsSet(_fb4, 0x0040);
            set => Bit.Set(ref _fb4, 0x0040, value);
        }

        public bool Fb4_7
        {
            get => Bit.IsSet(_fb4, 0x0080);
            set => Bit.Set(ref _fb4, 0x0080, value);
        }

        /// <summary>
        /// _fb5 is independent of _fb4 and _fb6; setting Fb5_n touches only the byte at offset 506.
        /// </summary>
        [FieldOffset(506)]
        private byte _fb5;


        public bool Fb5_0
        {
            get => Bit.IsSet(_fb5, 0x0001);
            set => Bit.Set(ref _fb5, 0x0001, value);
        }

        public bool Fb5_1
        {
            get => Bit.IsSet(_fb5, 0x0002);
            set => Bit.Set(ref _fb5, 0x0002, value);
        }

        public bool Fb5_2
        {
            get => Bit.IsSet(_fb5, 0x0004);
            set => Bit.Set(ref _fb5, 0x0004, value);
        }

        public bool Fb5_3
        {
            get => Bit.IsSet(_fb5, 0x0008);
            set => Bit.Set(ref _fb5, 0x0008, value);
        }

        public bool Fb5_4
        {
            get => Bit.IsSet(_fb5, 0x0010);
            set => Bit.Set(ref _fb5, 0x0010, value);
        }

        public bool Fb5_5
        {
            get => Bit.IsSet(_fb5, 0x0020);
            set => Bit.Set(ref _fb5, 0x0020, value);
        }

        public bool Fb5_6
        {
            get => Bit.IsSet(_fb5, 0x0040);
            set => Bit.Set(ref _fb5, 0x0040, value);
        }

        public bool Fb5_7
        {
            get => Bit.IsSet(_fb5, 0x0080);
            set => Bit.Set(ref _fb5, 0x0080, value);
        }

        /// <summary>
        /// _fb6 at 507 closes the run of three adjacent flag bytes.
        /// </summary>
        [FieldOffset(507)]
        private byte _fb6;

        public bool Fb6_0
        {
            get => Bit.IsSet(_fb6, 0x0001);
            set => Bit.Set(ref _fb6, 0x0001, value);
        }

        public bool Fb6_1
        {
            get => Bit.IsSet(_fb6, 0x0002);
            set => Bit.Set(ref _fb6, 0x0002, value);
        }

        public bool Fb6_2
        {
            get => Bit.IsSet(_fb6, 0x0004);
            set => Bit.Set(ref _fb6, 0x0004, value);
        }

        public bool Fb6_3
        {
            get => Bit.IsSet(_fb6, 0x0008);
            set => Bit.Set(ref _fb6, 0x0008, value);
        }

        public bool Fb6_4
        {
            get => Bit.IsSet(_fb6, 0x0010);
            set => Bit.Set(ref _fb6, 0x0010, value);
        }

        public bool Fb6_5
        {
            get => Bit.IsSet(_fb6, 0x0020);
            set => Bit.Set(ref _fb6, 0x0020, value);
        }

        public bool Fb6_6
        {
            get => Bit.IsSet(_fb6, 0x0040);
            set => Bit.Set(ref _fb6, 0x0040, value);
        }

        public bool Fb6_7
        {
            get => Bit.IsSet(_fb6, 0x0080);
            set => Bit.Set(ref _fb6, 0x0080, value);
        }

        /// <summary>
        /// A plain byte at 508 separates the flag bytes _fb6 and _fb7.
        /// </summary>
        [FieldOffset(508)]
        private byte _cinv;
        public byte Cinv
        {
            get => _cinv;
            set => _cinv = value;
        }

        /// <summary>
        /// A flag byte at 509, with the same per-bit masks as the others.
        /// </summary>
        [FieldOffset(509)]
        private byte _fb7;

        public bool Fb7_0
        {
            get => Bit.IsSet(_fb7, 0x0001);
            set => Bit.Set(ref _fb7, 0x0001, value);
        }

        public bool Fb7_1
        {
            get => Bit.IsSet(_fb7, 0x0002);
            set => Bit.Set(ref _fb7, 0x0002, value);
        }

        public bool Fb7_2
        {
            get => Bit.IsSet(_fb7, 0x0004);
            set => Bit.Set(ref _fb7, 0x0004, value);
        }

        public bool Fb7_3
        {
            get => Bit.IsSet(_fb7, 0x0008);
            set => Bit.Set(ref _fb7, 0x0008, value);
        }

        public bool Fb7_4
        {
            get => Bit.IsSet(_fb7, 0x0010);
            set => Bit.Set(ref _fb7, 0x0010, value);
        }

        public bool Fb7_5
        {
            get => Bit.IsSet(_fb7, 0x0020);
            set => Bit.Set(ref _fb7, 0x0020, value);
        }

        public bool Fb7_6
        {
            get => Bit.IsSet(_fb7, 0x0040);
            set => Bit.Set(ref _fb7, 0x0040, value);
        }

        public bool Fb7_7
        {
            get => Bit.IsSet(_fb7, 0x0080);
            set => Bit.Set(ref _fb7, 0x0080, value);
        }


        /// <summary>
        /// A single byte at 510, not a buffer; Dms follows at 511.
        /// </summary>
        [FieldOffset(510)]
        private byte _addr;
        public byte Addr
        {
            get => _addr;
            set => _addr = value;
        }

        [FieldOffset(511)]
        private byte _dms;
        public byte Dms
        {
            get => _dms;
            set => _dms = value;
        }

        /// <summary>
        /// A flag byte at 512, directly before the fourth Date2.
        /// </summary>
        [FieldOffset(512)]
        private byte _fb9;


        public bool Fb9_0
        {
            get => Bit.IsSet(_fb9, 0x0001);
            set => Bit.Set(ref _fb9, 0x0001, value);
        }

        public bool Fb9_1
        {
            get => Bit.IsSet(_fb9, 0x0002);
            set => Bit.Set(ref _fb9, 0x0002, value);
        }

        public bool Fb9_2
        {
            get => Bit.IsSet(_fb9, 0x0004);
            set => Bit.Set(ref _fb9, 0x0004, value);
        }

        public bool Fb9_3
        {
            get => Bit.IsSet(_fb9, 0x0008);
            set => Bit.Set(ref _fb9, 0x0008, value);
        }

        public bool Fb9_4
        {
            get => Bit.IsSet(_fb9, 0x0010);
            set => Bit.Set(ref _fb9, 0x0010, value);
        }

        public bool Fb9_5
        {
            get => Bit.IsSet(_fb9, 0x0020);
            set => Bit.Set(ref _fb9, 0x0020, value);
        }

        public bool Fb9_6
        {
            get => Bit.IsSet(_fb9, 0x0040);
            set => Bit.Set(ref _fb9, 0x0040, value);
        }

        public bool Fb9_7
        {
            get => Bit.IsSet(_fb9, 0x0080);
            set => Bit.Set(ref _fb9, 0x0080, value);
        }

        /// <summary>
        /// A Date2 inline at 513 to 515. Crn at 516 leaves it three bytes, matching the other Date2
        /// fields.
        /// </summary>
        [FieldOffset(513)]
        private Date2 _insexp;
        public Date2 Insexp
        {
            get => _insexp;
            set => _insexp = value;
        }

        /// <summary>
        /// Crn takes 20 bytes at 516 to 535. Stcr and Ltcr follow as five-byte buffers at 536 to
        /// 540 and 541 to 545.
        /// </summary>
        [FieldOffset(516)]
        private fixed byte _crn[20];
        public Span<byte> Crn => MemoryMarshal.CreateSpan(ref _crn[0], 20);

        [FieldOffset(536)]
        private fixed byte _stcr[5];
        public Span<byte> Stcr => MemoryMarshal.CreateSpan(ref _stcr[0], 5);

        [FieldOffset(541)]
        private fixed byte _ltcr[5];
        public Span<byte> Ltcr => MemoryMarshal.CreateSpan(ref _ltcr[0], 5);

        /// <summary>
        /// The Clock value is stored inline from 546; the next field at 553 leaves it seven bytes.
        /// Like the Date2 fields, it is copied whole in and out, so edits to a returned Clock need
        /// the setter to persist.
        /// </summary>
        [FieldOffset(546)]
        private Clock _crlu;
        public Clock Crlu
        {
            get => _crlu;
            set => _crlu = value;
        }

        [FieldOffset(553)]
        private byte _adc;
        public byte Adc
        {
            get => _adc;
            set => _adc = value;
        }

        /// <summary>
        /// A flag byte at 554, between the single bytes Adc at 553 and Dcs at 555.
        /// </summary>
        [FieldOffset(554)]
        private byte _fb10;


        public bool Fb10_0
        {
            get => Bit.IsSet(_fb10, 0x0001);
            set => Bit.Set(ref _fb10, 0x0001, value);
        }

        public bool Fb10_1
        {
            get => Bit.IsSet(_fb10, 0x0002);
            set => Bit.Set(ref _fb10, 0x0002, value);
        }

        public bool Fb10_2
        {
            get => Bit.IsSet(_fb10, 0x0004);
            set => Bit.Set(ref _fb10, 0x0004, value);
        }

        public bool Fb10_3
        {
            get => Bit.IsSet(_fb10, 0x0008);
            set => Bit.Set(ref _fb10, 0x0008, value);
        }

        public bool Fb10_4
        {
            get => Bit.IsSet(_fb10, 0x0010);
            set => Bit.Set(ref _fb10, 0x0010, value);
        }

        public bool Fb10_5
        {
            get => Bit.IsSet(_fb10, 0x0020);
            set => Bit.Set(ref _fb10, 0x0020, value);
        }

        public bool Fb10_6
        {
            get => Bit.IsSet(_fb10, 0x0040);
            set => Bit.Set(ref _fb10, 0x0040, value);
        }

        public bool Fb10_7
        {
            get => Bit.IsSet(_fb10, 0x0080);
            set => Bit.Set(ref _fb10, 0x0080, value);
        }

        [FieldOffset(555)]
        private byte _dcs;
        public byte Dcs
        {
            get => _dcs;
            set => _dcs = value;
        }

        [FieldOffset(556)]
        private byte _dam;
        public byte Dam
        {
            get => _dam;
            set => _dam = value;
        }

        [FieldOffset(557)]
        private byte _ssccpm;
        public byte Ssccpm
        {
            get => _ssccpm;
            set => _ssccpm = value;
        }

        /// <summary>
        /// A flag byte at 558, after the three plain bytes Dcs, Dam and Ssccpm at 555 to 557.
        /// </summary>
        [FieldOffset(558)]
        private byte _fb11;


        public bool Fb11_0
        {
            get => Bit.IsSet(_fb11, 0x0001);
            set => Bit.Set(ref _fb11, 0x0001, value);
        }

        public bool Fb11_1
        {
            get => Bit.IsSet(_fb11, 0x0002);
            set => Bit.Set(ref _fb11, 0x0002, value);
        }

        public bool Fb11_2
        {
            get => Bit.IsSet(_fb11, 0x0004);
            set => Bit.Set(ref _fb11, 0x0004, value);
        }

        public bool Fb11_3
        {
            get => Bit.IsSet(_fb11, 0x0008);
            set => Bit.Set(ref _fb11, 0x0008, value);
        }

        public bool Fb11_4
        {
            get => Bit.IsSet(_fb11, 0x0010);
            set => Bit.Set(ref _fb11, 0x0010, value);
        }

        public bool Fb11_5
        {
            get => Bit.IsSet(_fb11, 0x0020);
            set => Bit.Set(ref _fb11, 0x0020, value);
        }

        public bool Fb11_6
        {
            get => Bit.IsSet(_fb11, 0x0040);
            set => Bit.Set(ref _fb11, 0x0040, value);
        }

        public bool Fb11_7
        {
            get => Bit.IsSet(_fb11, 0x0080);
            set => Bit.Set(ref _fb11, 0x0080, value);
        }

        [FieldOffset(559)]
        private byte _stg;
        public byte Stg
        {
            get => _stg;
            set => _stg = value;
        }

        [FieldOffset(560)]
        private byte _label;
        public byte Label
        {
            get => _label;
            set => _label = value;
        }

        /// <summary>
        /// A flag byte at 561, after Stg at 559 and Label at 560.
        /// </summary>
        [FieldOffset(561)]
        private byte _fb12;


        public bool Fb12_0
        {
            get => Bit.IsSet(_fb12, 0x0001);
            set => Bit.Set(ref _fb12, 0x0001, value);
        }

        public bool Fb12_1
        {
            get => Bit.IsSet(_fb12, 0x0002);
            set => Bit.Set(ref _fb12, 0x0002, value);
        }

        public bool Fb12_2
        {
            get => Bit.IsSet(_fb12, 0x0004);
            set => Bit.Set(ref _fb12, 0x0004, value);
        }

        public bool Fb12_3
        {
            get => Bit.IsSet(_fb12, 0x0008);
            set => Bit.Set(ref _fb12, 0x0008, value);
        }

        public bool Fb12_4
        {
            get => Bit.IsSet(_fb12, 0x0010);
            set => Bit.Set(ref _fb12, 0x0010, value);
        }

        public bool Fb12_5
        {
            get => Bit.IsSet(_fb12, 0x0020);
            set => Bit.Set(ref _fb12, 0x0020, value);
        }

        public bool Fb12_6
        {
            get => Bit.IsSet(_fb12, 0x0040);
            set => Bit.Set(ref _fb12, 0x0040, value);
        }

        public bool Fb12_7
        {
            get => Bit.IsSet(_fb12, 0x0080);
            set => Bit.Set(ref _fb12, 0x0080, value);
        }

        /// <summary>
        /// Dv_sln, Dv_acno and Dv_cont are packed back to back: a byte at 562, a uint at 563 to 566
        /// and a ushort at 567 to 568. Both multi-byte values are unaligned.
        /// </summary>
        [FieldOffset(562)]
        private byte _dv_sln;
        public byte Dv_sln
        {
            get => _dv_sln;
            set => _dv_sln = value;
        }

        [FieldOffset(563)]
        private uint _dv_acno;
        public uint Dv_acno
        {
            get => _dv_acno;
            set => _dv_acno = value;
        }

        [FieldOffset(567)]
        private ushort _dv_cont;
        public ushort Dv_cont
        {
            get => _dv_cont;
            set => _dv_cont = value;
        }

        /// <summary>
        /// A uint at 569 to 572.
        /// </summary>
        [FieldOffset(569)]
        private uint _schemaID;
        public uint SchemaID
        {
            get => _schemaID;
            set => _schemaID = value;
        }

        /// <summary>
        /// Seventeen bytes at 573 to 589, the same width as Cdr, Osn and Cbc.
        /// </summary>
        [FieldOffset(573)]
        private fixed byte _eori[17];
        public Span<byte> Eori => MemoryMarshal.CreateSpan(ref _eori[0], 17);

        [FieldOffset(590)]
        private byte _pfd_method;
        public byte Pfd_method
        {
            get => _pfd_method;
            set => _pfd_method = value;
        }

        /// <summary>
        /// A uint at 591 to 594, after the single byte Pfd_method at 590.
        /// </summary>
        [FieldOffset(591)]
        private uint _bgac;
        public uint Bgac
        {
            get => _bgac;
            set => _bgac = value;
        }


        /// <summary>
        /// This flag byte at 595 has accessors only for masks 0x0001, 0x0002 and 0x0004. Bits 3 to
        /// 7 belong to the same byte but are not reachable through any property of this struct.
        /// </summary>
        [FieldOffset(595)]
        private byte _fb13;


        public bool Fb13_0
        {
            get => Bit.IsSet( _fb13, 0x0001);
            set => Bit.Set(ref _fb13, 0x0001, value);
        }

        public bool Fb13_1
        {
            get => Bit.IsSet(_fb13, 0x0002);
            set => Bit.Set(ref _fb13, 0x0002, value);
        }

        public bool Fb13_2
        {
            get => Bit.IsSet(_fb13, 0x0004);
            set => Bit.Set(ref _fb13, 0x0004, value);
        }

        /// <summary>
        /// Seventeen bytes at 596 to 612.
        /// </summary>
        [FieldOffset(596)]
        private fixed byte _cbc[17];
        public Span<byte> Cbc => MemoryMarshal.CreateSpan(ref _cbc[0], 17);


        /// <summary>
        /// A ushort at the odd offset 613, bytes 613 and 614; Wtndm then takes the single byte at
        /// 615.
        /// </summary>
        [FieldOffset(613)]
        private ushort _wmcon;

        public ushort Wmcon
        {
            get => _wmcon;
            set => _wmcon = value;
        }

        [FieldOffset(615)]
        private byte _wtndm;

        public byte Wtndm
        {
            get => _wtndm;
            set => _wtndm = value;
        }

        /// <summary>
        /// Sp1 covers every remaining byte from 616 through 1023, since 616 + 408 = 1024, the Size
        /// in StructLayout. A field added after Wtndm has to take its bytes from this range, with
        /// Sp1's offset, buffer size and span length all changed together, so the fields still end
        /// exactly at 1024.
        /// </summary>
        [FieldOffset(616)]
        private fixed byte _sp1[408];
        /// <summary>
        /// The span length 408 must track the buffer size above. CreateSpan would accept a larger
        /// number and reach past the declared end of the struct.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 408);
    }
}
