/*
 * Lays a fixed 512-byte block out as named, typed fields, so that one value of this struct can
 * stand for that exact byte image. Each field sits at a hard-coded byte offset. Scalar fields are
 * exposed through plain get/set properties. Fixed byte buffers are exposed as spans that point
 * straight into the struct's own memory. Single bytes that hold eight flags are exposed as one
 * bool property per bit through the Bit helper. Nothing here checks or converts values, so every
 * rule about what the bytes mean sits with the code that fills or reads the struct.
 */
using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit layout puts every field exactly at its FieldOffset with no runtime padding, so
    /// multi-byte fields such as the ushort at 15 or the uint at 286 land on odd, unaligned
    /// addresses. The last field ends at 508 + 4 = 512, which matches Size, so the offsets cover
    /// the whole block. Moving an offset or changing a buffer length shifts which bytes every later
    /// field reads.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    unsafe internal struct TXAC_SOM0
    {
        /// <summary>
        /// Bytes 0 through 14; the next field starts at 15.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _cor[15];

        /// <summary>
        /// CreateSpan over a ref to element 0 gives a span over the buffer inside this struct
        /// instead of a copy, so writing through the span changes the struct directly. The length
        /// 15 must match the fixed size, because a larger value would run into _cac and the fields
        /// after it. CreateSpan does no lifetime check: the span is only meaningful while the
        /// instance it came from is still alive. If it was taken from a copy of the struct, writes
        /// land in that copy. Every span property below follows this same pattern.
        /// </summary>
        public Span<byte> Cor => MemoryMarshal.CreateSpan(ref this._cor[0], 15);

        /// <summary>
        /// Occupies bytes 15 and 16. Reading or writing it uses the host's native byte order, so
        /// the stored bytes match another host's only when both share the same endianness; this
        /// holds for every ushort and uint here.
        /// </summary>
        [FieldOffset(15)]
        private ushort _cac;

        /// <summary>
        /// A plain pass-through to the field; the scalar properties below work the same way and do
        /// no range checks.
        /// </summary>
        public ushort Cac { get => this._cac; set => this._cac = value; }

        /// <summary>
        /// Bytes 17 through 26.
        /// </summary>
        [FieldOffset(17)]
        private fixed byte _csn[10];

        public Span<byte> Csn => MemoryMarshal.CreateSpan(ref this._csn[0], 10);

        /// <summary>
        /// Bytes 27 through 32; Src_drf and Dest_drf at 415 and 421 use the same six-byte length.
        /// </summary>
        [FieldOffset(27)]
        private fixed byte _drf[6];

        public Span<byte> Drf => MemoryMarshal.CreateSpan(ref this._drf[0], 6);

        /// <summary>
        /// The next field starts at 36, so the layout gives each Date2 three bytes. The same
        /// three-byte spacing holds for the Date2 fields at 36, 39, 68, 256, 381, 402 and 412.
        /// </summary>
        [FieldOffset(33)]
        private Date2 _odt;

        public Date2 Odt { get => this._odt; set => this._odt = value; }

        [FieldOffset(36)]
        private Date2 _rdt;

        public Date2 Rdt { get => this._rdt; set => this._rdt = value; }

        [FieldOffset(39)]
        private Date2 _ddt;

        public Date2 Ddt { get => this._ddt; set => this._ddt = value; }

        /// <summary>
        /// Bytes 42 and 43. These are kept as a raw two-byte buffer rather than a ushort, so no
        /// byte order is applied when they are read; _sdr at 44 and 45 works the same way.
        /// </summary>
        [FieldOffset(42)]
        private fixed byte _cdr[2];

        public Span<byte> Cdr => MemoryMarshal.CreateSpan(ref this._cdr[0], 2);

        [FieldOffset(44)]
        private fixed byte _sdr[2];

        public Span<byte> Sdr => MemoryMarshal.CreateSpan(ref this._sdr[0], 2);

        /// <summary>
        /// Bytes 46, 47 and 48 are three single-byte fields in a row, so no byte order question
        /// arises for them.
        /// </summary>
        [FieldOffset(46)]
        private byte _dpd;

        public byte Dpd { get => this._dpd; set => this._dpd = value; }

        [FieldOffset(47)]
        private byte _csg;

        public byte Csg { get => this._csg; set => this._csg = value; }

        [FieldOffset(48)]
        private byte _osd;

        public byte Osd { get => this._osd; set => this._osd = value; }

        /// <summary>
        /// Bytes 49 through 54.
        /// </summary>
        [FieldOffset(49)]
        private fixed byte _orf[6];

        public Span<byte> Orf => MemoryMarshal.CreateSpan(ref this._orf[0], 6);

        [FieldOffset(55)]
        private byte _tor;

        public byte Tor { get => this._tor; set => this._tor = value; }

        /// <summary>
        /// Bytes 56 and 57; _pmg follows at 58 and 59.
        /// </summary>
        [FieldOffset(56)]
        private ushort _cdg;

        public ushort Cdg { get => this._cdg; set => this._cdg = value; }

        [FieldOffset(58)]
        private ushort _pmg;

        public ushort Pmg { get => this._pmg; set => this._pmg = value; }

        [FieldOffset(60)]
        private byte _qbd;

        public byte Qbd { get => this._qbd; set => this._qbd = value; }

        [FieldOffset(61)]
        private byte _ktl;

        public byte Ktl { get => this._ktl; set => this._ktl = value; }

        /// <summary>
        /// Bytes 62 and 63, kept as raw bytes.
        /// </summary>
        [FieldOffset(62)]
        private fixed byte _eccc[2];

        public Span<byte> Eccc => MemoryMarshal.CreateSpan(ref this._eccc[0], 2);

        /// <summary>
        /// One byte at 64 holding eight independent flags, reached only through the Fb4_ properties
        /// below.
        /// </summary>
        [FieldOffset(64)]
        private byte _fb4;

        /// <summary>
        /// Each flag property passes a one-bit mask: Fb4_0 uses 0b1 for bit 0 (value 1), and each
        /// next property doubles it, up to Fb4_7 with 0b10000000 for bit 7 (value 128). The setter
        /// passes the field by ref so the helper can update the byte stored inside this struct. The
        /// Fb1, Fb2, Fb3, Fb5, Fb6, Fb7 and Fb8 groups repeat this mapping for their own bytes.
        /// </summary>
        public bool Fb4_0 { get => Bit.IsSet(this._fb4, 0b1); set => Bit.Set(ref this._fb4, 0b1, value); }

        public bool Fb4_1 { get => Bit.IsSet(this._fb4, 0b10); set => Bit.Set(ref this._fb4, 0b10, value); }

        public bool Fb4_2 { get => Bit.IsSet(this._fb4, 0b100); set => Bit.Set(ref this._fb4, 0b100, value); }

        public bool Fb4_3 { get => Bit.IsSet(this._fb4, 0b1000); set => Bit.Set(ref this._fb4, 0b1000, value); }

        public bool Fb4_4 { get => Bit.IsSet(this._fb4, 0b10000); set => Bit.Set(ref this._fb4, 0b10000, value); }

        public bool Fb4_5 { get => Bit.IsSet(this._fb4, 0b100000); set => Bit.Set(ref this._fb4, 0b100000, value); }

        public bool Fb4_6 { get => Bit.IsSet(this._fb4, 0b1000000); set => Bit.Set(ref this._fb4, 0b1000000, value); }

        public bool Fb4_7 { get => Bit.IsSet(this._fb4, 0b10000000); set => Bit.Set(ref this._fb4, 0b10000000, value); }

        /// <summary>
        /// Bytes 65 through 67.
        /// </summary>
        [FieldOffset(65)]
        private fixed byte _del[3];

        public Span<byte> Del => MemoryMarshal.CreateSpan(ref this._del[0], 3);

        [FieldOffset(68)]
        private Date2 _pid;

        public Date2 Pid { get => this._pid; set => this._pid = value; }

        /// <summary>
        /// Bytes 71 through 74; _net takes 75 through 79 and _cos 80 through 84.
        /// </summary>
        [FieldOffset(71)]
        private fixed byte _xrt[4];

        public Span<byte> Xrt => MemoryMarshal.CreateSpan(ref this._xrt[0], 4);

        [FieldOffset(75)]
        private fixed byte _net[5];

        public Span<byte> Net => MemoryMarshal.CreateSpan(ref this._net[0], 5);

        [FieldOffset(80)]
        private fixed byte _cos[5];

        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref this._cos[0], 5);

        /// <summary>
        /// Bytes 85 and 86; this field and the next three ushorts fill 85 through 92 with no gap.
        /// </summary>
        [FieldOffset(85)]
        private ushort _ina;

        /// <summary>Invoice No. Allocated</summary>
        public ushort Ina { get => this._ina; set => this._ina = value; }

        [FieldOffset(87)]
        private ushort _dna;

        /// <summary>Debit Note No. Allocated</summary>
        public ushort Dna { get => this._dna; set => this._dna = value; }

        [FieldOffset(89)]
        private ushort _spi;

        /// <summary>Store Profile Index</summary>
        public ushort Spi { get => this._spi; set => this._spi = value; }

        /// <summary>
        /// Bytes 91 and 92, held as one 16-bit value; unlike the flag bytes, it has no per-bit
        /// properties here, so callers mask it themselves.
        /// </summary>
        [FieldOffset(91)]
        private ushort _qst;

        /// <summary>Quotation STate Flags</summary>
        public ushort Qst { get => this._qst; set => this._qst = value; }

        /// <summary>
        /// The flag byte at 93; _fb2 sits right after it at 94, and both use the same bit-to-mask
        /// mapping as Fb4.
        /// </summary>
        [FieldOffset(93)]
        private byte _fb1;

        public bool Fb1_0 { get => Bit.IsSet(this._fb1, 0b1); set => Bit.Set(ref this._fb1, 0b1, value); }

        public bool Fb1_1 { get => Bit.IsSet(this._fb1, 0b10); set => Bit.Set(ref this._fb1, 0b10, value); }

        public bool Fb1_2 { get => Bit.IsSet(this._fb1, 0b100); set => Bit.Set(ref this._fb1, 0b100, value); }

        public bool Fb1_3 { get => Bit.IsSet(this._fb1, 0b1000); set => Bit.Set(ref this._fb1, 0b1000, value); }

        public bool Fb1_4 { get => Bit.IsSet(this._fb1, 0b10000); set => Bit.Set(ref this._fb1, 0b10000, value); }

        public bool Fb1_5 { get => Bit.IsSet(this._fb1, 0b100000); set => Bit.Set(ref this._fb1, 0b100000, value); }

        public bool Fb1_6 { get => Bit.IsSet(this._fb1, 0b1000000); set => Bit.Set(ref this._fb1, 0b1000000, value); }

        public bool Fb1_7 { get => Bit.IsSet(this._fb1, 0b10000000); set => Bit.Set(ref this._fb1, 0b10000000, value); }

        [FieldOffset(94)]
        private byte _fb2;

        public bool Fb2_0 { get => Bit.IsSet(this._fb2, 0b1); set => Bit.Set(ref this._fb2, 0b1, value); }

        public bool Fb2_1 { get => Bit.IsSet(this._fb2, 0b10); set => Bit.Set(ref this._fb2, 0b10, value); }

        public bool Fb2_2 { get => Bit.IsSet(this._fb2, 0b100); set => Bit.Set(ref this._fb2, 0b100, value); }

        public bool Fb2_3 { get => Bit.IsSet(this._fb2, 0b1000); set => Bit.Set(ref this._fb2, 0b1000, value); }

        public bool Fb2_4 { get => Bit.IsSet(this._fb2, 0b10000); set => Bit.Set(ref this._fb2, 0b10000, value); }

        public bool Fb2_5 { get => Bit.IsSet(this._fb2, 0b100000); set => Bit.Set(ref this._fb2, 0b100000, value); }

        public bool Fb2_6 { get => Bit.IsSet(this._fb2, 0b1000000); set => Bit.Set(ref this._fb2, 0b1000000, value); }

        public bool Fb2_7 { get => Bit.IsSet(this._fb2, 0b10000000); set => Bit.Set(ref this._fb2, 0b10000000, value); }

        /// <summary>
        /// A 50-byte buffer covering bytes 95 through 144.
        /// </summary>
        [FieldOffset(95)]
        private fixed byte _osqv[50];

        public Span<byte> Osqv => MemoryMarshal.CreateSpan(ref this._osqv[0], 50);

        /// <summary>
        /// An 80-byte buffer covering bytes 145 through 224, the largest single field in the block.
        /// </summary>
        [FieldOffset(145)]
        private fixed byte _oni[80];

        public Span<byte> Oni => MemoryMarshal.CreateSpan(ref this._oni[0], 80);

        [FieldOffset(225)]
        private byte _ndl;

        public byte Ndl { get => this._ndl; set => this._ndl = value; }

        /// <summary>
        /// Bytes 226 and 227, stored as two raw bytes.
        /// </summary>
        [FieldOffset(226)]
        private fixed byte _bno[2];

        /// <summary>Bank No.</summary>
        public Span<byte> Bno => MemoryMarshal.CreateSpan(ref this._bno[0], 2);

        /// <summary>
        /// Bytes 228 through 237.
        /// </summary>
        [FieldOffset(228)]
        private fixed byte _job[10];

        public Span<byte> Job => MemoryMarshal.CreateSpan(ref this._job[0], 10);

        /// <summary>
        /// Bytes 238 through 248 are eleven consecutive single-byte fields, ending with _ntc at
        /// 248.
        /// </summary>
        [FieldOffset(238)]
        private byte _loc;

        public byte Loc { get => this._loc; set => this._loc = value; }

        [FieldOffset(239)]
        private byte _dps;

        public byte Dps { get => this._dps; set => this._dps = value; }

        [FieldOffset(240)]
        private byte _dep;

        public byte Dep { get => this._dep; set => this._dep = value; }

        [FieldOffset(241)]
        private byte _sln;

        public byte Sln { get => this._sln; set => this._sln = value; }

        [FieldOffset(242)]
        private byte _osr;

        public byte Osr { get => this._osr; set => this._osr = value; }

        [FieldOffset(243)]
        private byte _nsr;

        public byte Nsr { get => this._nsr; set => this._nsr = value; }

        [FieldOffset(244)]
        private byte _frq;

        public byte Frq { get => this._frq; set => this._frq = value; }

        [FieldOffset(245)]
        private byte _ccc;

        public byte Ccc { get => this._ccc; set => this._ccc = value; }

        [FieldOffset(246)]
        private byte _vno;

        public byte Vno { get => this._vno; set => this._vno = value; }

        [FieldOffset(247)]
        private byte _xmot;

        public byte Xmot { get => this._xmot; set => this._xmot = value; }

        [FieldOffset(248)]
        private byte _ntc;

        public byte Ntc { get => this._ntc; set => this._ntc = value; }

        /// <summary>
        /// The flag byte at 249.
        /// </summary>
        [FieldOffset(249)]
        private byte _fb3;

        public bool Fb3_0 { get => Bit.IsSet(this._fb3, 0b1); set => Bit.Set(ref this._fb3, 0b1, value); }

        public bool Fb3_1 { get => Bit.IsSet(this._fb3, 0b10); set => Bit.Set(ref this._fb3, 0b10, value); }

        public bool Fb3_2 { get => Bit.IsSet(this._fb3, 0b100); set => Bit.Set(ref this._fb3, 0b100, value); }

        public bool Fb3_3 { get => Bit.IsSet(this._fb3, 0b1000); set => Bit.Set(ref this._fb3, 0b1000, value); }

        public bool Fb3_4 { get => Bit.IsSet(this._fb3, 0b10000); set => Bit.Set(ref this._fb3, 0b10000, value); }

        public bool Fb3_5 { get => Bit.IsSet(this._fb3, 0b100000); set => Bit.Set(ref this._fb3, 0b100000, value); }

        public bool Fb3_6 { get => Bit.IsSet(this._fb3, 0b1000000); set => Bit.Set(ref this._fb3, 0b1000000, value); }

        public bool Fb3_7 { get => Bit.IsSet(this._fb3, 0b10000000); set => Bit.Set(ref this._fb3, 0b10000000, value); }

        /// <summary>
        /// Bytes 250 and 251; _sin and _ptr follow at 252 through 255. The uint fields _sit4, _sin4
        /// and _ptr4 at 500 through 511 are separate storage, so setting one width does not change
        /// the other.
        /// </summary>
        [FieldOffset(250)]
        private ushort _sit;

        public ushort Sit { get => this._sit; set => this._sit = value; }

        [FieldOffset(252)]
        private ushort _sin;

        /// <summary>Sales INvoice no.</summary>
        public ushort Sin { get => this._sin; set => this._sin = value; }

        [FieldOffset(254)]
        private ushort _ptr;

        public ushort Ptr { get => this._ptr; set => this._ptr = value; }

        /// <summary>
        /// Bytes 256 through 258. _lmodt follows at 259 and the next field starts at 262, so each
        /// Time also gets three bytes; the same holds at 378, 384 and 405.
        /// </summary>
        [FieldOffset(256)]
        private Date2 _lmodd;

        public Date2 Lmodd { get => this._lmodd; set => this._lmodd = value; }

        [FieldOffset(259)]
        private Time _lmodt;

        public Time Lmodt { get => this._lmodt; set => this._lmodt = value; }

        /// <summary>
        /// Bytes 262 through 269; _create_op at 271 uses the same eight-byte length.
        /// </summary>
        [FieldOffset(262)]
        private fixed byte _lmodo[8];

        public Span<byte> Lmodo => MemoryMarshal.CreateSpan(ref this._lmodo[0], 8);

        /// <summary>
        /// The flag byte at 270.
        /// </summary>
        [FieldOffset(270)]
        private byte _fb6;

        public bool Fb6_0 { get => Bit.IsSet(this._fb6, 0b1); set => Bit.Set(ref this._fb6, 0b1, value); }

        public bool Fb6_1 { get => Bit.IsSet(this._fb6, 0b10); set => Bit.Set(ref this._fb6, 0b10, value); }

        public bool Fb6_2 { get => Bit.IsSet(this._fb6, 0b100); set => Bit.Set(ref this._fb6, 0b100, value); }

        public bool Fb6_3 { get => Bit.IsSet(this._fb6, 0b1000); set => Bit.Set(ref this._fb6, 0b1000, value); }

        public bool Fb6_4 { get => Bit.IsSet(this._fb6, 0b10000); set => Bit.Set(ref this._fb6, 0b10000, value); }

        public bool Fb6_5 { get => Bit.IsSet(this._fb6, 0b100000); set => Bit.Set(ref this._fb6, 0b100000, value); }

        public bool Fb6_6 { get => Bit.IsSet(this._fb6, 0b1000000); set => Bit.Set(ref this._fb6, 0b1000000, value); }

        public bool Fb6_7 { get => Bit.IsSet(this._fb6, 0b10000000); set => Bit.Set(ref this._fb6, 0b10000000, value); }

        [FieldOffset(271)]
        private fixed byte _create_op[8];

        public Span<byte> Create_op => MemoryMarshal.CreateSpan(ref this._create_op[0], 8);

        [FieldOffset(279)]
        private byte _mcode;

        public byte Mcode { get => this._mcode; set => this._mcode = value; }

        /// <summary>
        /// Bytes 280 and 281; _route follows at 282 and 283.
        /// </summary>
        [FieldOffset(280)]
        private ushort _conno;

        public ushort Conno { get => this._conno; set => this._conno = value; }

        [FieldOffset(282)]
        private ushort _route;

        public ushort Route { get => this._route; set => this._route = value; }

        [FieldOffset(284)]
        private byte _rploc;

        public byte Rploc { get => this._rploc; set => this._rploc = value; }

        [FieldOffset(285)]
        private byte _prb;

        public byte Prb { get => this._prb; set => this._prb = value; }

        /// <summary>
        /// Bytes 286 through 289; _tubsu takes 290 through 293. Both are unaligned four-byte values
        /// read in native byte order.
        /// </summary>
        [FieldOffset(286)]
        private uint _tubsb;

        public uint Tubsb { get => this._tubsb; set => this._tubsb = value; }

        [FieldOffset(290)]
        private uint _tubsu;

        public uint Tubsu { get => this._tubsu; set => this._tubsu = value; }

        [FieldOffset(294)]
        private byte _dptyp;

        public byte Dptyp { get => this._dptyp; set => this._dptyp = value; }

        /// <summary>
        /// Bytes 295 and 296.
        /// </summary>
        [FieldOffset(295)]
        private ushort _rev_no;

        /// <summary>Revised No. for Backup/Restore Process.</summary>
        public ushort Rev_no { get => this._rev_no; set => this._rev_no = value; }

        /// <summary>
        /// Starts at 297 and the next field starts at 304, so each Clock gets seven bytes; the same
        /// spacing holds at 330, 338, 395 and 427.
        /// </summary>
        [FieldOffset(297)]
        private Clock _rev_date;

        /// <summary>Revised Date</summary>
        public Clock Rev_date { get => this._rev_date; set => this._rev_date = value; }

        /// <summary>
        /// Twelve bytes, 304 through 315, with no typed view.
        /// </summary>
        [FieldOffset(304)]
        private fixed byte _sp1[12];

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 12);

        [FieldOffset(316)]
        private byte _inv_count;

        public byte Inv_count { get => this._inv_count; set => this._inv_count = value; }

        /// <summary>
        /// Bytes 317 and 318, between the single bytes at 316 and 319.
        /// </summary>
        [FieldOffset(317)]
        private ushort _sct;

        public ushort Sct { get => this._sct; set => this._sct = value; }

        [FieldOffset(319)]
        private byte _site;

        public byte Site { get => this._site; set => this._site = value; }

        /// <summary>
        /// The flag byte at 320.
        /// </summary>
        [FieldOffset(320)]
        private byte _fb8;

        public bool Fb8_0 { get => Bit.IsSet(this._fb8, 0b1); set => Bit.Set(ref this._fb8, 0b1, value); }

        public bool Fb8_1 { get => Bit.IsSet(this._fb8, 0b10); set => Bit.Set(ref this._fb8, 0b10, value); }

        public bool Fb8_2 { get => Bit.IsSet(this._fb8, 0b100); set => Bit.Set(ref this._fb8, 0b100, value); }

        public bool Fb8_3 { get => Bit.IsSet(this._fb8, 0b1000); set => Bit.Set(ref this._fb8, 0b1000, value); }

        public bool Fb8_4 { get => Bit.IsSet(this._fb8, 0b10000); set => Bit.Set(ref this._fb8, 0b10000, value); }

        public bool Fb8_5 { get => Bit.IsSet(this._fb8, 0b100000); set => Bit.Set(ref this._fb8, 0b100000, value); }

        public bool Fb8_6 { get => Bit.IsSet(this._fb8, 0b1000000); set => Bit.Set(ref this._fb8, 0b1000000, value); }

        public bool Fb8_7 { get => Bit.IsSet(this._fb8, 0b10000000); set => Bit.Set(ref this._fb8, 0b10000000, value); }

        [FieldOffset(321)]
        private byte _vcm;

        public byte Vcm { get => this._vcm; set => this._vcm = value; }

        /// <summary>
        /// Bytes 322 and 323.
        /// </summary>
        [FieldOffset(322)]
        private ushort _fspexpno;

        /// <summary>Foreign Supplies Refund Contra No.</summary>
        public ushort Fspexpno { get => this._fspexpno; set => this._fspexpno = value; }

        [FieldOffset(324)]
        private byte _n_inv;

        /// <summary>No. of invoices split from one order.</summary>
        public byte N_inv { get => this._n_inv; set => this._n_inv = value; }

        /// <summary>
        /// The flag byte at 325.
        /// </summary>
        [FieldOffset(325)]
        private byte _fb7;

        public bool Fb7_0 { get => Bit.IsSet(this._fb7, 0b1); set => Bit.Set(ref this._fb7, 0b1, value); }

        public bool Fb7_1 { get => Bit.IsSet(this._fb7, 0b10); set => Bit.Set(ref this._fb7, 0b10, value); }

        public bool Fb7_2 { get => Bit.IsSet(this._fb7, 0b100); set => Bit.Set(ref this._fb7, 0b100, value); }

        public bool Fb7_3 { get => Bit.IsSet(this._fb7, 0b1000); set => Bit.Set(ref this._fb7, 0b1000, value); }

        public bool Fb7_4 { get => Bit.IsSet(this._fb7, 0b10000); set => Bit.Set(ref this._fb7, 0b10000, value); }

        public bool Fb7_5 { get => Bit.IsSet(this._fb7, 0b100000); set => Bit.Set(ref this._fb7, 0b100000, value); }

        public bool Fb7_6 { get => Bit.IsSet(this._fb7, 0b1000000); set => Bit.Set(ref this._fb7, 0b1000000, value); }

        public bool Fb7_7 { get => Bit.IsSet(this._fb7, 0b10000000); set => Bit.Set(ref this._fb7, 0b10000000, value); }

        /// <summary>
        /// Bytes 326 through 329 are four single-byte fields.
        /// </summary>
        [FieldOffset(326)]
        private byte _pkstat;

        public byte Pkstat { get => this._pkstat; set => this._pkstat = value; }

        [FieldOffset(327)]
        private byte _dms;

        public byte Dms { get => this._dms; set => this._dms = value; }

        [FieldOffset(328)]
        private byte _docstat;

        public byte Docstat { get => this._docstat; set => this._docstat = value; }

        [FieldOffset(329)]
        private byte _priority;

        public byte Priority { get => this._priority; set => this._priority = value; }

        [FieldOffset(330)]
        private Clock _apnpac;

        /// <summary>Ap send clock</summary>
        public Clock Apnpac { get => this._apnpac; set => this._apnpac = value; }

        [FieldOffset(337)]
        private byte _pmeth;

        public byte Pmeth { get => this._pmeth; set => this._pmeth = value; }

        [FieldOffset(338)]
        private Clock _create_dt;

        /// <summary>Record Create Date &amp; Time</summary>
        public Clock Create_dt { get => this._create_dt; set => this._create_dt = value; }

        /// <summary>
        /// Bytes 345 through 349. The voucher-named buffers then follow with no gap: _vchr at 350
        /// through 359, _vchrn at 360 through 364 and _vchrv at 365 through 369.
        /// </summary>
        [FieldOffset(345)]
        private fixed byte _alcacert[5];

        public Span<byte> Alcacert => MemoryMarshal.CreateSpan(ref this._alcacert[0], 5);

        [FieldOffset(350)]
        private fixed byte _vchr[10];

        public Span<byte> Vchr => MemoryMarshal.CreateSpan(ref this._vchr[0], 10);

        [FieldOffset(360)]
        private fixed byte _vchrn[5];

        public Span<byte> Vchrn => MemoryMarshal.CreateSpan(ref this._vchrn[0], 5);

        [FieldOffset(365)]
        private fixed byte _vchrv[5];

        public Span<byte> Vchrv => MemoryMarshal.CreateSpan(ref this._vchrv[0], 5);

        /// <summary>
        /// Bytes 370 through 373; _doc_uid follows at 374 through 377.
        /// </summary>
        [FieldOffset(370)]
        private uint _del_uid;

        public uint Del_uid { get => this._del_uid; set => this._del_uid = value; }

        [FieldOffset(374)]
        private uint _doc_uid;

        /// <summary>/// Doc unique id</summary>
        public uint Doc_uid { get => this._doc_uid; set => this._doc_uid = value; }

        [FieldOffset(378)]
        private Time _duetime;

        public Time Duetime { get => this._duetime; set => this._duetime = value; }

        [FieldOffset(381)]
        private Date2 _qrdate;

        /// <summary>Quick Rep Date</summary>
        public Date2 Qrdate { get => this._qrdate; set => this._qrdate = value; }

        [FieldOffset(384)]
        private Time _qrtime;

        /// <summary>Quick Rep Time</summary>
        public Time Qrtime { get => this._qrtime; set => this._qrtime = value; }

        /// <summary>
        /// Bytes 387 and 388; _inv_uid takes 389 through 392 and _inv_con takes 393 and 394.
        /// </summary>
        [FieldOffset(387)]
        private ushort _del_con;

        /// <summary>Delivery Contact</summary>
        public ushort Del_con { get => this._del_con; set => this._del_con = value; }

        [FieldOffset(389)]
        private uint _inv_uid;

        public uint Inv_uid { get => this._inv_uid; set => this._inv_uid = value; }

        [FieldOffset(393)]
        private ushort _inv_con;

        public ushort Inv_con { get => this._inv_con; set => this._inv_con = value; }

        [FieldOffset(395)]
        private Clock _edclock;

        /// <summary>Doc file edited clock</summary>
        public Clock Edclock { get => this._edclock; set => this._edclock = value; }

        [FieldOffset(402)]
        private Date2 _completed_dt;

        public Date2 Completed_dt { get => this._completed_dt; set => this._completed_dt = value; }

        [FieldOffset(405)]
        private Time _dtsp_time;

        public Time Dtsp_time { get => this._dtsp_time; set => this._dtsp_time = value; }

        /// <summary>
        /// Bytes 408, 409 and 410 are three single-byte codes.
        /// </summary>
        [FieldOffset(408)]
        private byte _dcs;

        /// <summary>Data Capture Status: dcs_* values.</summary>
        public byte Dcs { get => this._dcs; set => this._dcs = value; }

        [FieldOffset(409)]
        private byte _trdms;

        /// <summary> Trade Document Status. (from the original doc).</summary>
        public byte Trdms { get => this._trdms; set => this._trdms = value; }

        [FieldOffset(410)]
        private byte _marketplace;

        /// <summary>Marketplace Key index.</summary>
        public byte Marketplace { get => this._marketplace; set => this._marketplace = value; }

        /// <summary>
        /// The flag byte at 411.
        /// </summary>
        [FieldOffset(411)]
        private byte _fb9;

        /// <summary>
        /// This group covers only bits 0 through 6 (masks 0b1 through 0b1000000); bit 7 of _fb9 has
        /// no property, so it can only change when the whole block is written.
        /// </summary>
        public bool Fb9_0 { get => Bit.IsSet(this._fb9, 0b1); set => Bit.Set(ref this._fb9, 0b1, value); }

        public bool Fb9_1 { get => Bit.IsSet(this._fb9, 0b10); set => Bit.Set(ref this._fb9, 0b10, value); }

        public bool Fb9_2 { get => Bit.IsSet(this._fb9, 0b100); set => Bit.Set(ref this._fb9, 0b100, value); }

        public bool Fb9_3 { get => Bit.IsSet(this._fb9, 0b1000); set => Bit.Set(ref this._fb9, 0b1000, value); }

        public bool Fb9_4 { get => Bit.IsSet(this._fb9, 0b10000); set => Bit.Set(ref this._fb9, 0b10000, value); }

        public bool Fb9_5 { get => Bit.IsSet(this._fb9, 0b100000); set => Bit.Set(ref this._fb9, 0b100000, value); }

        public bool Fb9_6 { get => Bit.IsSet(this._fb9, 0b1000000); set => Bit.Set(ref this._fb9, 0b1000000, value); }

        [FieldOffset(412)]
        private Date2 _terminate_dt;

        public Date2 Terminate_dt { get => this._terminate_dt; set => this._terminate_dt = value; }

        /// <summary>
        /// Bytes 415 through 420; _dest_drf follows at 421 through 426.
        /// </summary>
        [FieldOffset(415)]
        private fixed byte _src_drf[6];

        public Span<byte> Src_drf => MemoryMarshal.CreateSpan(ref this._src_drf[0], 6);

        [FieldOffset(421)]
        private fixed byte _dest_drf[6];

        public Span<byte> Dest_drf => MemoryMarshal.CreateSpan(ref this._dest_drf[0], 6);

        [FieldOffset(427)]
        private Clock _copy_cvt_clock;

        public Clock Copy_cvt_clock { get => this._copy_cvt_clock; set => this._copy_cvt_clock = value; }

        /// <summary>
        /// The single byte at 434.
        /// </summary>
        [FieldOffset(434)]
        private byte _vrf;

        public byte Vrf { get => this._vrf; set => this._vrf = value; }

        /// <summary>
        /// A byte at 435, a uint at 436 through 439 and a ushort at 440 and 441 form one group. The
        /// _eu_ fields repeat this byte, uint, ushort pattern at 444, 445 and 449.
        /// </summary>
        [FieldOffset(435)]
        private byte _dv_sln;

        /// <summary>
        /// Deliver Via SLN -- deliver via non SPML order customer
        /// </summary>
        public byte Dv_sln { get => this._dv_sln; set => this._dv_sln = value; }

        [FieldOffset(436)]
        private uint _dv_acno;

        /// <summary>
        /// Deliver Via account No. -- deliver via non SPML order customer
        /// </summary>
        public uint Dv_acno { get => this._dv_acno; set => this._dv_acno = value; }

        [FieldOffset(440)]
        private ushort _dv_cont;

        /// <summary>
        /// Deliver Via Contact -- deliver via non SPML order customer
        /// </summary>
        public ushort Dv_cont { get => this._dv_cont; set => this._dv_cont = value; }

        /// <summary>
        /// The single byte at 442; _acp follows at 443.
        /// </summary>
        [FieldOffset(442)]
        private byte _adc;

        /// <summary>
        /// Active Document Code
        /// Greater than 0 indicate the related Quote or Po is active
        /// </summary>
        public byte Adc { get => this._adc; set => this._adc = value; }

        [FieldOffset(443)]
        private byte _acp;

        /// <summary>
        /// Accept Q Ver ADC Also is Means Document Number Invoice
        /// </summary>
        public byte Acp { get => this._acp; set => this._acp = value; }

        [FieldOffset(444)]
        private byte _eu_sln;

        /// <summary>Use As Eu Deliver Via SLN</summary>
        public byte Eu_sln { get => this._eu_sln; set => this._eu_sln = value; }

        [FieldOffset(445)]
        private uint _eu_acno;

        /// <summary>Use As Eu Deliver Via account No.</summary>
        public uint Eu_acno { get => this._eu_acno; set => this._eu_acno = value; }

        [FieldOffset(449)]
        private ushort _eu_cont;

        /// <summary>Use As Eu Deliver Via Contanct</summary>
        public ushort Eu_cont { get => this._eu_cont; set => this._eu_cont = value; }

        [FieldOffset(451)]
        private byte _language;

        public byte Language { get => this._language; set => this._language = value; }

        /// <summary>
        /// Bytes 452 and 453; _cinv is at 454 and _ovbdg at 455 and 456.
        /// </summary>
        [FieldOffset(452)]
        private ushort _qvp;

        /// <summary>Quantity Price Level to be used.</summary>
        public ushort Qvp { get => this._qvp; set => this._qvp = value; }

        [FieldOffset(454)]
        private byte _cinv;

        /// <summary>Combined Invoiced State</summary>
        public byte Cinv { get => this._cinv; set => this._cinv = value; }

        [FieldOffset(455)]
        private ushort _ovbdg;

        /// <summary>Ou Order Budget in capitals</summary>
        public ushort Ovbdg { get => this._ovbdg; set => this._ovbdg = value; }

        /// <summary>
        /// Bytes 457 through 460, kept as raw bytes with no numeric view.
        /// </summary>
        [FieldOffset(457)]
        private fixed byte _odisc[4];

        /// <summary>Ou Discount</summary>
        public Span<byte> Odisc => MemoryMarshal.CreateSpan(ref this._odisc[0], 4);

        [FieldOffset(461)]
        private byte _ooc;

        /// <summary>
        /// Ou Order Condition
        /// Ou orders have different Conditions for Buy and Sell orders.
        /// </summary>
        public byte Ooc { get => this._ooc; set => this._ooc = value; }

        /// <summary>
        /// Bytes 462 and 463.
        /// </summary>
        [FieldOffset(462)]
        private ushort _desbn;

        ///<summary>Destination branch No.</summary>
        public ushort Desbn { get => this._desbn; set => this._desbn = value; }

        [FieldOffset(464)]
        private byte _ptype;

        public byte Ptype { get => this._ptype; set => this._ptype = value; }

        /// <summary>
        /// Six bytes, 465 through 470. The span always has length 6 whatever text is stored, so a
        /// reader must find the terminating zero byte itself.
        /// </summary>
        [FieldOffset(465)]
        private fixed byte _pinvn[6];

        /// <summary>/// Prefix invoice number. max is 4 bytes and null terminated</summary>
        public Span<byte> Pinvn => MemoryMarshal.CreateSpan(ref this._pinvn[0], 6);

        /// <summary>
        /// Bytes 471 and 472.
        /// </summary>
        [FieldOffset(471)]
        private ushort _advnn;

        /// <summary>/// Advice Note No. Allocated</summary>
        public ushort Advnn { get => this._advnn; set => this._advnn = value; }

        /// <summary>
        /// The flag byte at 473.
        /// </summary>
        [FieldOffset(473)]
        private byte _fb5;

        public bool Fb5_0 { get => Bit.IsSet(this._fb5, 0b1); set => Bit.Set(ref this._fb5, 0b1, value); }

        public bool Fb5_1 { get => Bit.IsSet(this._fb5, 0b10); set => Bit.Set(ref this._fb5, 0b10, value); }

        public bool Fb5_2 { get => Bit.IsSet(this._fb5, 0b100); set => Bit.Set(ref this._fb5, 0b100, value); }

        public bool Fb5_3 { get => Bit.IsSet(this._fb5, 0b1000); set => Bit.Set(ref this._fb5, 0b1000, value); }

        public bool Fb5_4 { get => Bit.IsSet(this._fb5, 0b10000); set => Bit.Set(ref this._fb5, 0b10000, value); }

        public bool Fb5_5 { get => Bit.IsSet(this._fb5, 0b100000); set => Bit.Set(ref this._fb5, 0b100000, value); }

        public bool Fb5_6 { get => Bit.IsSet(this._fb5, 0b1000000); set => Bit.Set(ref this._fb5, 0b1000000, value); }

        public bool Fb5_7 { get => Bit.IsSet(this._fb5, 0b10000000); set => Bit.Set(ref this._fb5, 0b10000000, value); }

        /// <summary>
        /// Bytes 474 through 477; _invac and _delac follow at 478 and 482, giving three
        /// back-to-back uints.
        /// </summary>
        [FieldOffset(474)]
        private uint _cusac;

        public uint Cusac { get => this._cusac; set => this._cusac = value; }

        [FieldOffset(478)]
        private uint _invac;

        public uint Invac { get => this._invac; set => this._invac = value; }

        [FieldOffset(482)]
        private uint _delac;

        public uint Delac { get => this._delac; set => this._delac = value; }

        /// <summary>
        /// Bytes 486 through 489; _codis takes 490 and 491 and _xcodis3 takes 492.
        /// </summary>
        [FieldOffset(486)]
        private fixed byte _comrt[4];

        /// <summary>Common Rate</summary>
        public Span<byte> Comrt => MemoryMarshal.CreateSpan(ref this._comrt[0], 4);

        [FieldOffset(490)]
        private fixed byte _codis[2];

        /// <summary>Common Discount</summary>
        public Span<byte> Codis => MemoryMarshal.CreateSpan(ref this._codis[0], 2);

        [FieldOffset(492)]
        private byte _xcodis3;

        /// <summary>Extended discount data</summary>
        public byte Xcodis3 { get => this._xcodis3; set => this._xcodis3 = value; }

        /// <summary>
        /// Bytes 493 through 498; _pay follows at 499.
        /// </summary>
        [FieldOffset(493)]
        private fixed byte _pon[6];

        public Span<byte> Pon => MemoryMarshal.CreateSpan(ref this._pon[0], 6);

        [FieldOffset(499)]
        private byte _pay;

        public byte Pay { get => this._pay; set => this._pay = value; }

        /// <summary>
        /// Bytes 500 through 503.
        /// </summary>
        [FieldOffset(500)]
        private uint _sit4;

        public uint Sit4 { get => this._sit4; set => this._sit4 = value; }

        [FieldOffset(504)]
        private uint _sin4;

        /// <summary>
        /// Sales Invoice No.
        /// </summary>
        public uint Sin4 { get => this._sin4; set => this._sin4 = value; }

        /// <summary>
        /// Bytes 508 through 511, the last four bytes of the block. 508 + 4 = 512, which equals
        /// Size, so there are no spare bytes: any new field needs a larger Size, and that changes
        /// the length of the whole block.
        /// </summary>
        [FieldOffset(508)]
        private uint _ptr4;

        public uint Ptr4 { get => this._ptr4; set => this._ptr4 = value; }
    }
}
