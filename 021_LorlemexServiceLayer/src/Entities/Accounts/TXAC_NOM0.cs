/*
 * Holds a fixed 512-byte record whose values sit at set byte offsets, so the whole block can be
 * read or written as raw memory and each value is found in the same place every time. Every field
 * is private and reached through a property. Scalar and Date2 properties get and set by value,
 * while the four fixed buffers are exposed as spans that point straight into the struct's own
 * storage. The offsets follow one another with no gaps, and a trailing byte buffer fills the rest
 * of the 512 bytes.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit layout with Size = 512 fixes both the total width and each field's position.
    /// Moving, resizing or adding a field means updating every later offset and shrinking the
    /// trailing buffer to match. The unsafe modifier is required by the fixed-size buffers.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_NOM0
    {
        [FieldOffset(0)]
        private byte _slp;
        [FieldOffset(1)]
        private byte _sly;
        [FieldOffset(2)]
        private byte _plp;
        [FieldOffset(3)]
        private byte _ply;
        [FieldOffset(4)]
        private byte _nlp;
        [FieldOffset(5)]
        private byte _nly;
        /// <summary>
        /// The offsets give each Date2 three bytes, from 6 to 9 and from 9 to 12. The same
        /// three-byte step is used for every other Date2 field below.
        /// </summary>
        [FieldOffset(6)]
        private Date2 _pdt;
        [FieldOffset(9)]
        private Date2 _ydt;
        [FieldOffset(12)]
        private byte _stp;
        [FieldOffset(13)]
        private byte _sty;
        [FieldOffset(14)]
        private ushort _vno;
        [FieldOffset(16)]
        private ushort _pt1;
        [FieldOffset(18)]
        private Date2 _lpd;
        [FieldOffset(21)]
        private Date2 _lyd;
        [FieldOffset(24)]
        private ushort _ban;
        [FieldOffset(26)]
        private ushort _dtn;
        [FieldOffset(28)]
        private ushort _dan;
        [FieldOffset(30)]
        private ushort _vat;
        [FieldOffset(32)]
        private ushort _pro;
        [FieldOffset(34)]
        private ushort _pre;
        [FieldOffset(36)]
        private ushort _acc;
        /// <summary>
        /// The run of ushort fields from offset 14 up to offset 44 takes two bytes each, so the
        /// next field starts at 46.
        /// </summary>
        [FieldOffset(38)]
        private ushort _ops;
        [FieldOffset(40)]
        private ushort _cls;
        [FieldOffset(42)]
        private ushort _sih;
        [FieldOffset(44)]
        private ushort _sac;
        [FieldOffset(46)]
        private byte _bsy;
        [FieldOffset(47)]
        private byte _yos;
        [FieldOffset(48)]
        private Date2 _spd;
        [FieldOffset(51)]
        private Date2 _ppd;
        /// <summary>
        /// This four-byte uint covers offsets 54 through 57.
        /// </summary>
        [FieldOffset(54)]
        private uint _pt14;
        [FieldOffset(58)]
        private byte _pnp;
        [FieldOffset(59)]
        private byte _pny;
        /// <summary>
        /// Thirty-two ushorts take 64 bytes, so this buffer spans offsets 60 through 123 and the
        /// next one starts at 124.
        /// </summary>
        [FieldOffset(60)]
        private fixed ushort _pcash[32];
        [FieldOffset(124)]
        private fixed ushort _banks[32];
        [FieldOffset(188)]
        private byte _alp;
        [FieldOffset(189)]
        private byte _aly;
        [FieldOffset(190)]
        private uint _pt24;
        [FieldOffset(194)]
        private uint _pt34;
        [FieldOffset(198)]
        private uint _pt44;
        [FieldOffset(202)]
        private byte _islsp;
        [FieldOffset(203)]
        private byte _islsy;
        [FieldOffset(204)]
        private Date2 _islsd;
        /// <summary>
        /// From here the ushort fields start on odd offsets: 207, 209 and so on up to 229. Explicit
        /// layout allows this, so these fields are not two-byte aligned.
        /// </summary>
        [FieldOffset(207)]
        private ushort _slca;
        [FieldOffset(209)]
        private ushort _cosa;
        [FieldOffset(211)]
        private ushort _cra;
        [FieldOffset(213)]
        private ushort _grnia;
        [FieldOffset(215)]
        private ushort _sra;
        [FieldOffset(217)]
        private ushort _wipa;
        [FieldOffset(219)]
        private ushort _fga;
        [FieldOffset(221)]
        private ushort _paa;
        [FieldOffset(223)]
        private ushort _naa;
        [FieldOffset(225)]
        private ushort _ora;
        [FieldOffset(227)]
        private ushort _oia;
        [FieldOffset(229)]
        private ushort _wra;
        /// <summary>
        /// This is a third 32-element ushort buffer. It starts at the odd offset 231 and ends at
        /// 294, and the uint after it begins at 295.
        /// </summary>
        [FieldOffset(231)]
        private fixed ushort _banks2[32];
        [FieldOffset(295)]
        private uint _ptput;
        [FieldOffset(299)]
        private Date2 _stvsd;
        [FieldOffset(302)]
        private ushort _cogsa;
        [FieldOffset(304)]
        private ushort _mrcca;
        /// <summary>
        /// The two-byte array at 306 and the single byte at 308 take the layout up to offset 309.
        /// </summary>
        [FieldOffset(306)]
        private fixed byte _iosscc[2];
        [FieldOffset(308)]
        private byte _iossvrf;
        /// <summary>
        /// Padding that completes the record: 309 plus 203 gives exactly 512. If fields are added
        /// before it, this length must shrink by the same number of bytes.
        /// </summary>
        [FieldOffset(309)]
        private fixed byte _sp1[203];

        /// <summary>
        /// Scalar properties read and write the backing field directly, with no range checks, so
        /// any byte or ushort value is accepted.
        /// </summary>
        public byte Slp { get => _slp; set => _slp = value; }
        public byte Sly { get => _sly; set => _sly = value; }
        public byte Plp { get => _plp; set => _plp = value; }
        public byte Ply { get => _ply; set => _ply = value; }
        public byte Nlp { get => _nlp; set => _nlp = value; }
        public byte Nly { get => _nly; set => _nly = value; }
        /// <summary>
        /// Date2 is a struct, so the getter returns a copy. Changing that copy leaves this record
        /// unchanged until it is assigned back through the setter.
        /// </summary>
        public Date2 Pdt { get => _pdt; set => _pdt = value; }
        public Date2 Ydt { get => _ydt; set => _ydt = value; }
        public byte Stp { get => _stp; set => _stp = value; }
        public byte Sty { get => _sty; set => _sty = value; }
        public ushort Vno { get => _vno; set => _vno = value; }
        public ushort Pt1 { get => _pt1; set => _pt1 = value; }
        public Date2 Lpd { get => _lpd; set => _lpd = value; }
        public Date2 Lyd { get => _lyd; set => _lyd = value; }
        public ushort Ban { get => _ban; set => _ban = value; }
        public ushort Dtn { get => _dtn; set => _dtn = value; }
        public ushort Dan { get => _dan; set => _dan = value; }
        public ushort Vat { get => _vat; set => _vat = value; }
        public ushort Pro { get => _pro; set => _pro = value; }
        public ushort Pre { get => _pre; set => _pre = value; }
        public ushort Acc { get => _acc; set => _acc = value; }
        public ushort Ops { get => _ops; set => _ops = value; }
        public ushort Cls { get => _cls; set => _cls = value; }
        public ushort Sih { get => _sih; set => _sih = value; }
        public ushort Sac { get => _sac; set => _sac = value; }
        public byte Bsy { get => _bsy; set => _bsy = value; }
        public byte Yos { get => _yos; set => _yos = value; }
        public Date2 Spd { get => _spd; set => _spd = value; }
        public Date2 Ppd { get => _ppd; set => _ppd = value; }
        public uint Pt14 { get => _pt14; set => _pt14 = value; }
        public byte Pnp { get => _pnp; set => _pnp = value; }
        public byte Pny { get => _pny; set => _pny = value; }
        /// <summary>
        /// The span aliases the fixed buffer inside this instance, so writes through it change the
        /// record itself. It is tied to the storage of the variable the property was read on. If
        /// that variable is a copy, edits go to the copy, and the span must not outlive that
        /// storage.
        /// </summary>
        public Span<ushort> Pcash { get => MemoryMarshal.CreateSpan(ref _pcash[0], 32); }
        public Span<ushort> Banks { get => MemoryMarshal.CreateSpan(ref _banks[0], 32); }
        public byte Alp { get => _alp; set => _alp = value; }
        public byte Aly { get => _aly; set => _aly = value; }
        public uint Pt24 { get => _pt24; set => _pt24 = value; }
        public uint Pt34 { get => _pt34; set => _pt34 = value; }
        public uint Pt44 { get => _pt44; set => _pt44 = value; }
        public byte Islsp { get => _islsp; set => _islsp = value; }
        public byte Islsy { get => _islsy; set => _islsy = value; }
        public Date2 Islsd { get => _islsd; set => _islsd = value; }
        public ushort Slca { get => _slca; set => _slca = value; }
        public ushort Cosa { get => _cosa; set => _cosa = value; }
        public ushort Cra { get => _cra; set => _cra = value; }
        public ushort Grnia { get => _grnia; set => _grnia = value; }
        public ushort Sra { get => _sra; set => _sra = value; }
        public ushort Wipa { get => _wipa; set => _wipa = value; }
        public ushort Fga { get => _fga; set => _fga = value; }
        public ushort Paa { get => _paa; set => _paa = value; }
        public ushort Naa { get => _naa; set => _naa = value; }
        public ushort Ora { get => _ora; set => _ora = value; }
        public ushort Oia { get => _oia; set => _oia = value; }
        public ushort Wra { get => _wra; set => _wra = value; }
        /// <summary>
        /// Like Pcash and Banks, Banks2 has no setter. Elements are changed only through the
        /// returned 32-element span.
        /// </summary>
        public Span<ushort> Banks2 { get => MemoryMarshal.CreateSpan(ref _banks2[0], 32); }
        public uint Ptput { get => _ptput; set => _ptput = value; }
        public Date2 Stvsd { get => _stvsd; set => _stvsd = value; }
        public ushort Cogsa { get => _cogsa; set => _cogsa = value; }
        public ushort Mrcca { get => _mrcca; set => _mrcca = value; }
        /// <summary>
        /// This is a two-byte span over offsets 306 and 307. Writes through it go straight into the
        /// record.
        /// </summary>
        public Span<byte> Iosscc { get => MemoryMarshal.CreateSpan(ref _iosscc[0], 2); }
        public byte Iossvrf { get => _iossvrf; set => _iossvrf = value; }
        /// <summary>
        /// This exposes the 203 padding bytes as a writable span, so the tail of the 512-byte block
        /// can be read or cleared directly.
        /// </summary>
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 203); }
    }
}
