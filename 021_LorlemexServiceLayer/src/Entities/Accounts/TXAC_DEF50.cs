/*
 * Maps a 128-byte record onto a struct with explicit field offsets, so its bytes can be read and
 * written field by field without any parsing step. Each private field sits at a hard-coded byte
 * offset, and the public properties wrap those fields. Numeric and value fields pass straight
 * through, and flag bytes are split into single-bit boolean properties through the Bit helper.
 * Fixed byte buffers are exposed as spans over the struct's own storage. The struct holds no other
 * state and has no logic beyond these accessors, so its whole content is the 128 bytes themselves.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Each field names its own byte offset, and together the fields run end to end from 0 to 127,
    /// so the struct is a direct picture of one 128-byte record. Moving an offset, resizing a fixed
    /// buffer or changing Size changes which bytes every property reads. Any edit must therefore
    /// keep the offsets in step with whatever else writes or reads these same bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEF50
    {
        /// <summary>
        /// Twelve key bytes fill offsets 0 to 11, so the first data field begins at 12.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _key[12];

        /// <summary>
        /// Flag byte whose eight bits are exposed one by one through Fb1_0 to Fb1_7 further down.
        /// </summary>
        [FieldOffset(12)]
        private byte _fb1;

        /// <summary>
        /// This ushort starts at the odd offset 13 and covers bytes 13 and 14, so it is unaligned;
        /// explicit layout puts it exactly there instead of padding to an even offset.
        /// </summary>
        [FieldOffset(13)]
        private ushort _dashrfi;

        /// <summary>
        /// From here to offset 31, each offset holds one byte, which is either a plain value or
        /// another flag byte.
        /// </summary>
        [FieldOffset(15)]
        private byte _cusdm;

        [FieldOffset(16)]
        private byte _stksps;

        [FieldOffset(17)]
        private byte _fb2;

        [FieldOffset(18)]
        private byte _ddprov;

        [FieldOffset(19)]
        private byte _fb3;

        [FieldOffset(20)]
        private byte _afsopdd;

        [FieldOffset(21)]
        private byte _fb4;

        [FieldOffset(22)]
        private byte _sladrtyp;

        [FieldOffset(23)]
        private byte _ebsite;

        [FieldOffset(24)]
        private byte _grfwcm;

        [FieldOffset(25)]
        private byte _fb5;

        [FieldOffset(26)]
        private byte _sdd;

        [FieldOffset(27)]
        private byte _pkexit;

        /// <summary>
        /// Two raw bytes at 28 and 29, kept as a buffer rather than a number; no integer is formed
        /// from them in this struct.
        /// </summary>
        [FieldOffset(28)]
        private fixed byte _maxup[2];

        [FieldOffset(30)]
        private byte _fb6;

        [FieldOffset(31)]
        private byte _pkexitr;

        /// <summary>
        /// This ushort at 32 is the first multi-byte field after the key to land on a naturally
        /// aligned offset.
        /// </summary>
        [FieldOffset(32)]
        private ushort _imgcatdef;

        /// <summary>
        /// This uint covers bytes 34 to 37; 34 is not a multiple of four, so the field is
        /// unaligned.
        /// </summary>
        [FieldOffset(34)]
        private uint _sasset;

        [FieldOffset(38)]
        private byte _palf;

        [FieldOffset(39)]
        private byte _fb7;

        /// <summary>
        /// Two flag bytes sit side by side at 39 and 40, and each has its own set of eight
        /// properties.
        /// </summary>
        [FieldOffset(40)]
        private byte _fb8;

        /// <summary>
        /// This uint covers bytes 41 to 44 and starts on an odd offset.
        /// </summary>
        [FieldOffset(41)]
        private uint _pqpt;

        /// <summary>
        /// Only the low seven bits of this byte get properties below; bit 7 has no accessor in this
        /// struct.
        /// </summary>
        [FieldOffset(45)]
        private byte _dtsp_cvt1;

        /// <summary>
        /// The Date2 value starts at 46 and the next field starts at 49, so this layout gives it
        /// three bytes.
        /// </summary>
        [FieldOffset(46)]
        private Date2 _add;

        [FieldOffset(49)]
        private byte _pkexitd;

        [FieldOffset(50)]
        private byte _fb9;

        [FieldOffset(51)]
        private byte _auto_oop;

        /// <summary>
        /// Four bytes at 52 to 55, aligned on a multiple of four.
        /// </summary>
        [FieldOffset(52)]
        private uint _touchretail_last_uid;

        [FieldOffset(56)]
        private byte _fb10;

        [FieldOffset(57)]
        private byte _wjs;

        [FieldOffset(58)]
        private byte _wrsg;

        [FieldOffset(59)]
        private byte _fb11;

        /// <summary>
        /// Fourteen bytes covering offsets 60 to 73, exposed below as a writable span like the
        /// other buffers.
        /// </summary>
        [FieldOffset(60)]
        private fixed byte _RESERVED[14];

        [FieldOffset(74)]
        private byte _fb12;

        [FieldOffset(75)]
        private byte _hosl1;

        /// <summary>
        /// Properties exist only for the low four bits of _hosl2; bits 4 to 7 have none here.
        /// </summary>
        [FieldOffset(76)]
        private byte _hosl2;

        /// <summary>
        /// The Clock value starts at 77 and _cdlf follows at 84, which leaves seven bytes for it.
        /// </summary>
        [FieldOffset(77)]
        private Clock _sp_terminal_upto;

        [FieldOffset(84)]
        private byte _cdlf;

        [FieldOffset(85)]
        private byte _languages;

        /// <summary>
        /// Only bits 0 to 4 of this byte have properties; bits 5 to 7 have none.
        /// </summary>
        [FieldOffset(86)]
        private byte _languages2;

        [FieldOffset(87)]
        private byte _fb13;

        [FieldOffset(88)]
        private byte _apmd;

        [FieldOffset(89)]
        private byte _cmailr;

        [FieldOffset(90)]
        private byte _cmobr;

        [FieldOffset(91)]
        private byte _dcmailr;

        [FieldOffset(92)]
        private byte _dcmobr;

        [FieldOffset(93)]
        private byte _fb14;

        /// <summary>
        /// Ushort at 94 and 95, placed just before the run of six-byte buffers.
        /// </summary>
        [FieldOffset(94)]
        private ushort _lddbn;

        /// <summary>
        /// Five six-byte buffers follow back to back at 96, 102, 108, 114 and 120, together filling
        /// offsets 96 to 125.
        /// </summary>
        [FieldOffset(96)]
        private fixed byte _last_goa_booking[6];

        [FieldOffset(102)]
        private fixed byte _last_sales_credit_note[6];

        [FieldOffset(108)]
        private fixed byte _last_sales_invoice[6];

        [FieldOffset(114)]
        private fixed byte _last_delivery_note[6];

        [FieldOffset(120)]
        private fixed byte _last_sales_order[6];

        /// <summary>
        /// This closing ushort covers 126 and 127, so the last field ends exactly at the declared
        /// Size of 128.
        /// </summary>
        [FieldOffset(126)]
        private ushort _rtp;

        /// <summary>
        /// Primary Key
        /// </summary>
        public Span<byte> Key => MemoryMarshal.CreateSpan(ref _key[0], 12);

        /// <summary>
        /// Each flag property passes _fb1 and a one-bit mask to Bit.IsSet. The setter passes the
        /// field by ref to Bit.Set, so the byte inside this instance can be changed in place. The
        /// mask for Fb1_n is 1 shifted left n places: Fb1_0 uses 0b0000_0001 (1), Fb1_3 uses
        /// 0b0000_1000 (8), and Fb1_7 uses 0b1000_0000 (128). Every FbN_n, Dtsp_cvt1_n, Auto_oop_n,
        /// Hosl and Languages property below follows the same pattern on its own byte.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0b0000_0001); set => Bit.Set(ref _fb1, 0b0000_0001, value); }

        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0b0000_0010); set => Bit.Set(ref _fb1, 0b0000_0010, value); }

        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0b0000_0100); set => Bit.Set(ref _fb1, 0b0000_0100, value); }

        public bool Fb1_3 { get => Bit.IsSet(_fb1, 0b0000_1000); set => Bit.Set(ref _fb1, 0b0000_1000, value); }

        public bool Fb1_4 { get => Bit.IsSet(_fb1, 0b0001_0000); set => Bit.Set(ref _fb1, 0b0001_0000, value); }

        public bool Fb1_5 { get => Bit.IsSet(_fb1, 0b0010_0000); set => Bit.Set(ref _fb1, 0b0010_0000, value); }

        public bool Fb1_6 { get => Bit.IsSet(_fb1, 0b0100_0000); set => Bit.Set(ref _fb1, 0b0100_0000, value); }

        /// <summary>
        /// Fb1_7 takes the top bit, mask 128, which completes the eight bits of the byte at offset
        /// 12.
        /// </summary>
        public bool Fb1_7 { get => Bit.IsSet(_fb1, 0b1000_0000); set => Bit.Set(ref _fb1, 0b1000_0000, value); }

        /// <summary>
        /// Value properties like this one copy the field straight in and out, with no range check
        /// or conversion. Multi-byte values use the host's byte order, so the stored bytes are
        /// taken exactly as they lie in memory.
        /// </summary>
        public ushort Dashrfi { get => _dashrfi; set => _dashrfi = value; }

        /// <summary>
        /// Because this is a struct, a setter called on a copy, such as one returned from a method
        /// or property, changes only that copy and not the original bytes.
        /// </summary>
        public byte Cusdm { get => _cusdm; set => _cusdm = value; }

        public byte Stksps { get => _stksps; set => _stksps = value; }

        /// <summary>
        /// The same single-bit pattern, applied to the flag byte at offset 17.
        /// </summary>
        public bool Fb2_0 { get => Bit.IsSet(_fb2, 0b0000_0001); set => Bit.Set(ref _fb2, 0b0000_0001, value); }

        public bool Fb2_1 { get => Bit.IsSet(_fb2, 0b0000_0010); set => Bit.Set(ref _fb2, 0b0000_0010, value); }

        public bool Fb2_2 { get => Bit.IsSet(_fb2, 0b0000_0100); set => Bit.Set(ref _fb2, 0b0000_0100, value); }

        public bool Fb2_3 { get => Bit.IsSet(_fb2, 0b0000_1000); set => Bit.Set(ref _fb2, 0b0000_1000, value); }

        public bool Fb2_4 { get => Bit.IsSet(_fb2, 0b0001_0000); set => Bit.Set(ref _fb2, 0b0001_0000, value); }

        public bool Fb2_5 { get => Bit.IsSet(_fb2, 0b0010_0000); set => Bit.Set(ref _fb2, 0b0010_0000, value); }

        public bool Fb2_6 { get => Bit.IsSet(_fb2, 0b0100_0000); set => Bit.Set(ref _fb2, 0b0100_0000, value); }

        public bool Fb2_7 { get => Bit.IsSet(_fb2, 0b1000_0000); set => Bit.Set(ref _fb2, 0b1000_0000, value); }

        /// <summary>
        /// Value byte at offset 18, returned and stored unchanged.
        /// </summary>
        public byte Ddprov { get => _ddprov; set => _ddprov = value; }

        /// <summary>
        /// Bits of the flag byte at offset 19, with masks 1 through 128.
        /// </summary>
        public bool Fb3_0 { get => Bit.IsSet(_fb3, 0b0000_0001); set => Bit.Set(ref _fb3, 0b0000_0001, value); }

        public bool Fb3_1 { get => Bit.IsSet(_fb3, 0b0000_0010); set => Bit.Set(ref _fb3, 0b0000_0010, value); }

        public bool Fb3_2 { get => Bit.IsSet(_fb3, 0b0000_0100); set => Bit.Set(ref _fb3, 0b0000_0100, value); }

        public bool Fb3_3 { get => Bit.IsSet(_fb3, 0b0000_1000); set => Bit.Set(ref _fb3, 0b0000_1000, value); }

        public bool Fb3_4 { get => Bit.IsSet(_fb3, 0b0001_0000); set => Bit.Set(ref _fb3, 0b0001_0000, value); }

        public bool Fb3_5 { get => Bit.IsSet(_fb3, 0b0010_0000); set => Bit.Set(ref _fb3, 0b0010_0000, value); }

        public bool Fb3_6 { get => Bit.IsSet(_fb3, 0b0100_0000); set => Bit.Set(ref _fb3, 0b0100_0000, value); }

        public bool Fb3_7 { get => Bit.IsSet(_fb3, 0b1000_0000); set => Bit.Set(ref _fb3, 0b1000_0000, value); }

        /// <summary>
        /// Value byte at offset 20, returned and stored unchanged.
        /// </summary>
        public byte Afsopdd { get => _afsopdd; set => _afsopdd = value; }

        /// <summary>
        /// Bits of the flag byte at offset 21.
        /// </summary>
        public bool Fb4_0 { get => Bit.IsSet(_fb4, 0b0000_0001); set => Bit.Set(ref _fb4, 0b0000_0001, value); }

        public bool Fb4_1 { get => Bit.IsSet(_fb4, 0b0000_0010); set => Bit.Set(ref _fb4, 0b0000_0010, value); }

        public bool Fb4_2 { get => Bit.IsSet(_fb4, 0b0000_0100); set => Bit.Set(ref _fb4, 0b0000_0100, value); }

        public bool Fb4_3 { get => Bit.IsSet(_fb4, 0b0000_1000); set => Bit.Set(ref _fb4, 0b0000_1000, value); }

        public bool Fb4_4 { get => Bit.IsSet(_fb4, 0b0001_0000); set => Bit.Set(ref _fb4, 0b0001_0000, value); }

        public bool Fb4_5 { get => Bit.IsSet(_fb4, 0b0010_0000); set => Bit.Set(ref _fb4, 0b0010_0000, value); }

        public bool Fb4_6 { get => Bit.IsSet(_fb4, 0b0100_0000); set => Bit.Set(ref _fb4, 0b0100_0000, value); }

        public bool Fb4_7 { get => Bit.IsSet(_fb4, 0b1000_0000); set => Bit.Set(ref _fb4, 0b1000_0000, value); }

        /// <summary>
        /// Three adjacent value bytes at offsets 22, 23 and 24, each passed through unchanged.
        /// </summary>
        public byte Sladrtyp { get => _sladrtyp; set => _sladrtyp = value; }

        public byte Ebsite { get => _ebsite; set => _ebsite = value; }

        public byte Grfwcm { get => _grfwcm; set => _grfwcm = value; }

        /// <summary>
        /// Bits of the flag byte at offset 25.
        /// </summary>
        public bool Fb5_0 { get => Bit.IsSet(_fb5, 0b0000_0001); set => Bit.Set(ref _fb5, 0b0000_0001, value); }

        public bool Fb5_1 { get => Bit.IsSet(_fb5, 0b0000_0010); set => Bit.Set(ref _fb5, 0b0000_0010, value); }

        public bool Fb5_2 { get => Bit.IsSet(_fb5, 0b0000_0100); set => Bit.Set(ref _fb5, 0b0000_0100, value); }

        public bool Fb5_3 { get => Bit.IsSet(_fb5, 0b0000_1000); set => Bit.Set(ref _fb5, 0b0000_1000, value); }

        public bool Fb5_4 { get => Bit.IsSet(_fb5, 0b0001_0000); set => Bit.Set(ref _fb5, 0b0001_0000, value); }

        public bool Fb5_5 { get => Bit.IsSet(_fb5, 0b0010_0000); set => Bit.Set(ref _fb5, 0b0010_0000, value); }

        public bool Fb5_6 { get => Bit.IsSet(_fb5, 0b0100_0000); set => Bit.Set(ref _fb5, 0b0100_0000, value); }

        public bool Fb5_7 { get => Bit.IsSet(_fb5, 0b1000_0000); set => Bit.Set(ref _fb5, 0b1000_0000, value); }

        /// <summary>
        /// Two single-byte values at offsets 26 and 27 pass through unchanged.
        /// </summary>
        public byte Sdd { get => _sdd; set => _sdd = value; }

        public byte Pkexit { get => _pkexit; set => _pkexit = value; }

        /// <summary>
        /// Returns a span over the two bytes of _maxup inside this struct instance, not a copy of
        /// them, so writing span[0] changes byte 28 of that same instance. Building a number from
        /// the two bytes, and choosing its byte order, is left to the caller.
        /// </summary>
        public Span<byte> Maxup => MemoryMarshal.CreateSpan(ref _maxup[0], 2);

        /// <summary>
        /// Bits of the flag byte at offset 30.
        /// </summary>
        public bool Fb6_0 { get => Bit.IsSet(_fb6, 0b0000_0001); set => Bit.Set(ref _fb6, 0b0000_0001, value); }

        public bool Fb6_1 { get => Bit.IsSet(_fb6, 0b0000_0010); set => Bit.Set(ref _fb6, 0b0000_0010, value); }

        public bool Fb6_2 { get => Bit.IsSet(_fb6, 0b0000_0100); set => Bit.Set(ref _fb6, 0b0000_0100, value); }

        public bool Fb6_3 { get => Bit.IsSet(_fb6, 0b0000_1000); set => Bit.Set(ref _fb6, 0b0000_1000, value); }

        public bool Fb6_4 { get => Bit.IsSet(_fb6, 0b0001_0000); set => Bit.Set(ref _fb6, 0b0001_0000, value); }

        public bool Fb6_5 { get => Bit.IsSet(_fb6, 0b0010_0000); set => Bit.Set(ref _fb6, 0b0010_0000, value); }

        public bool Fb6_6 { get => Bit.IsSet(_fb6, 0b0100_0000); set => Bit.Set(ref _fb6, 0b0100_0000, value); }

        public bool Fb6_7 { get => Bit.IsSet(_fb6, 0b1000_0000); set => Bit.Set(ref _fb6, 0b1000_0000, value); }

        /// <summary>
        /// Value byte at offset 31, the last single byte before the aligned ushort at 32.
        /// </summary>
        public byte Pkexitr { get => _pkexitr; set => _pkexitr = value; }

        public ushort Imgcatdef { get => _imgcatdef; set => _imgcatdef = value; }

        /// <summary>
        /// The four unaligned bytes are read as one uint in host byte order. On a little-endian
        /// machine, bytes 34 to 37 holding 01 00 00 00 give 1, and 00 00 00 01 give 16777216.
        /// </summary>
        public uint Sasset { get => _sasset; set => _sasset = value; }

        /// <summary>
        /// Value byte at offset 38, just before the two adjacent flag bytes.
        /// </summary>
        public byte Palf { get => _palf; set => _palf = value; }

        /// <summary>
        /// Bits of the flag byte at offset 39.
        /// </summary>
        public bool Fb7_0 { get => Bit.IsSet(_fb7, 0b0000_0001); set => Bit.Set(ref _fb7, 0b0000_0001, value); }

        public bool Fb7_1 { get => Bit.IsSet(_fb7, 0b0000_0010); set => Bit.Set(ref _fb7, 0b0000_0010, value); }

        public bool Fb7_2 { get => Bit.IsSet(_fb7, 0b0000_0100); set => Bit.Set(ref _fb7, 0b0000_0100, value); }

        public bool Fb7_3 { get => Bit.IsSet(_fb7, 0b0000_1000); set => Bit.Set(ref _fb7, 0b0000_1000, value); }

        public bool Fb7_4 { get => Bit.IsSet(_fb7, 0b0001_0000); set => Bit.Set(ref _fb7, 0b0001_0000, value); }

        public bool Fb7_5 { get => Bit.IsSet(_fb7, 0b0010_0000); set => Bit.Set(ref _fb7, 0b0010_0000, value); }

        public bool Fb7_6 { get => Bit.IsSet(_fb7, 0b0100_0000); set => Bit.Set(ref _fb7, 0b0100_0000, value); }

        public bool Fb7_7 { get => Bit.IsSet(_fb7, 0b1000_0000); set => Bit.Set(ref _fb7, 0b1000_0000, value); }

        /// <summary>
        /// Bits of the flag byte at offset 40, independent of the _fb7 bits just above.
        /// </summary>
        public bool Fb8_0 { get => Bit.IsSet(_fb8, 0b0000_0001); set => Bit.Set(ref _fb8, 0b0000_0001, value); }

        public bool Fb8_1 { get => Bit.IsSet(_fb8, 0b0000_0010); set => Bit.Set(ref _fb8, 0b0000_0010, value); }

        public bool Fb8_2 { get => Bit.IsSet(_fb8, 0b0000_0100); set => Bit.Set(ref _fb8, 0b0000_0100, value); }

        public bool Fb8_3 { get => Bit.IsSet(_fb8, 0b0000_1000); set => Bit.Set(ref _fb8, 0b0000_1000, value); }

        public bool Fb8_4 { get => Bit.IsSet(_fb8, 0b0001_0000); set => Bit.Set(ref _fb8, 0b0001_0000, value); }

        public bool Fb8_5 { get => Bit.IsSet(_fb8, 0b0010_0000); set => Bit.Set(ref _fb8, 0b0010_0000, value); }

        public bool Fb8_6 { get => Bit.IsSet(_fb8, 0b0100_0000); set => Bit.Set(ref _fb8, 0b0100_0000, value); }

        public bool Fb8_7 { get => Bit.IsSet(_fb8, 0b1000_0000); set => Bit.Set(ref _fb8, 0b1000_0000, value); }

        /// <summary>
        /// The same host-order rule applies here, over the unaligned bytes 41 to 44.
        /// </summary>
        public uint Pqpt { get => _pqpt; set => _pqpt = value; }

        /// <summary>
        /// The Dtsp_cvt1 properties stop at _6, so the highest mask used is 0b0100_0000 (64).
        /// </summary>
        public bool Dtsp_cvt1_0 { get => Bit.IsSet(_dtsp_cvt1, 0b0000_0001); set => Bit.Set(ref _dtsp_cvt1, 0b0000_0001, value); }

        public bool Dtsp_cvt1_1 { get => Bit.IsSet(_dtsp_cvt1, 0b0000_0010); set => Bit.Set(ref _dtsp_cvt1, 0b0000_0010, value); }

        public bool Dtsp_cvt1_2 { get => Bit.IsSet(_dtsp_cvt1, 0b0000_0100); set => Bit.Set(ref _dtsp_cvt1, 0b0000_0100, value); }

        public bool Dtsp_cvt1_3 { get => Bit.IsSet(_dtsp_cvt1, 0b0000_1000); set => Bit.Set(ref _dtsp_cvt1, 0b0000_1000, value); }

        public bool Dtsp_cvt1_4 { get => Bit.IsSet(_dtsp_cvt1, 0b0001_0000); set => Bit.Set(ref _dtsp_cvt1, 0b0001_0000, value); }

        public bool Dtsp_cvt1_5 { get => Bit.IsSet(_dtsp_cvt1, 0b0010_0000); set => Bit.Set(ref _dtsp_cvt1, 0b0010_0000, value); }

        public bool Dtsp_cvt1_6 { get => Bit.IsSet(_dtsp_cvt1, 0b0100_0000); set => Bit.Set(ref _dtsp_cvt1, 0b0100_0000, value); }

        /// <summary>
        /// Stores and returns the whole Date2 field at offset 46 as a single value; how its bytes
        /// are arranged is up to Date2.
        /// </summary>
        public Date2 Add { get => _add; set => _add = value; }

        /// <summary>
        /// Value byte at offset 49.
        /// </summary>
        public byte Pkexitd { get => _pkexitd; set => _pkexitd = value; }

        /// <summary>
        /// Bits of the flag byte at offset 50.
        /// </summary>
        public bool Fb9_0 { get => Bit.IsSet(_fb9, 0b0000_0001); set => Bit.Set(ref _fb9, 0b0000_0001, value); }

        public bool Fb9_1 { get => Bit.IsSet(_fb9, 0b0000_0010); set => Bit.Set(ref _fb9, 0b0000_0010, value); }

        public bool Fb9_2 { get => Bit.IsSet(_fb9, 0b0000_0100); set => Bit.Set(ref _fb9, 0b0000_0100, value); }

        public bool Fb9_3 { get => Bit.IsSet(_fb9, 0b0000_1000); set => Bit.Set(ref _fb9, 0b0000_1000, value); }

        public bool Fb9_4 { get => Bit.IsSet(_fb9, 0b0001_0000); set => Bit.Set(ref _fb9, 0b0001_0000, value); }

        public bool Fb9_5 { get => Bit.IsSet(_fb9, 0b0010_0000); set => Bit.Set(ref _fb9, 0b0010_0000, value); }

        public bool Fb9_6 { get => Bit.IsSet(_fb9, 0b0100_0000); set => Bit.Set(ref _fb9, 0b0100_0000, value); }

        public bool Fb9_7 { get => Bit.IsSet(_fb9, 0b1000_0000); set => Bit.Set(ref _fb9, 0b1000_0000, value); }

        /// <summary>
        /// All eight bits of the byte at offset 51 are exposed, with masks 1 through 128.
        /// </summary>
        public bool Auto_oop_0 { get => Bit.IsSet(_auto_oop, 0b0000_0001); set => Bit.Set(ref _auto_oop, 0b0000_0001, value); }

        public bool Auto_oop_1 { get => Bit.IsSet(_auto_oop, 0b0000_0010); set => Bit.Set(ref _auto_oop, 0b0000_0010, value); }

        public bool Auto_oop_2 { get => Bit.IsSet(_auto_oop, 0b0000_0100); set => Bit.Set(ref _auto_oop, 0b0000_0100, value); }

        public bool Auto_oop_3 { get => Bit.IsSet(_auto_oop, 0b0000_1000); set => Bit.Set(ref _auto_oop, 0b0000_1000, value); }

        public bool Auto_oop_4 { get => Bit.IsSet(_auto_oop, 0b0001_0000); set => Bit.Set(ref _auto_oop, 0b0001_0000, value); }

        public bool Auto_oop_5 { get => Bit.IsSet(_auto_oop, 0b0010_0000); set => Bit.Set(ref _auto_oop, 0b0010_0000, value); }

        public bool Auto_oop_6 { get => Bit.IsSet(_auto_oop, 0b0100_0000); set => Bit.Set(ref _auto_oop, 0b0100_0000, value); }

        public bool Auto_oop_7 { get => Bit.IsSet(_auto_oop, 0b1000_0000); set => Bit.Set(ref _auto_oop, 0b1000_0000, value); }

        /// <summary>
        /// Touch Retail Last UID
        /// </summary>
        public uint Touchretail_last_uid { get => _touchretail_last_uid; set => _touchretail_last_uid = value; }

        /// <summary>
        /// Bits of the flag byte at offset 56.
        /// </summary>
        public bool Fb10_0 { get => Bit.IsSet(_fb10, 0b0000_0001); set => Bit.Set(ref _fb10, 0b0000_0001, value); }

        public bool Fb10_1 { get => Bit.IsSet(_fb10, 0b0000_0010); set => Bit.Set(ref _fb10, 0b0000_0010, value); }

        public bool Fb10_2 { get => Bit.IsSet(_fb10, 0b0000_0100); set => Bit.Set(ref _fb10, 0b0000_0100, value); }

        public bool Fb10_3 { get => Bit.IsSet(_fb10, 0b0000_1000); set => Bit.Set(ref _fb10, 0b0000_1000, value); }

        public bool Fb10_4 { get => Bit.IsSet(_fb10, 0b0001_0000); set => Bit.Set(ref _fb10, 0b0001_0000, value); }

        public bool Fb10_5 { get => Bit.IsSet(_fb10, 0b0010_0000); set => Bit.Set(ref _fb10, 0b0010_0000, value); }

        public bool Fb10_6 { get => Bit.IsSet(_fb10, 0b0100_0000); set => Bit.Set(ref _fb10, 0b0100_0000, value); }

        public bool Fb10_7 { get => Bit.IsSet(_fb10, 0b1000_0000); set => Bit.Set(ref _fb10, 0b1000_0000, value); }

        /// <summary>
        /// Wjs and Wrsg are single value bytes at offsets 57 and 58.
        /// </summary>
        public byte Wjs { get => _wjs; set => _wjs = value; }

        public byte Wrsg { get => _wrsg; set => _wrsg = value; }

        /// <summary>
        /// Bits of the flag byte at offset 59, the last byte before the reserved block.
        /// </summary>
        public bool Fb11_0 { get => Bit.IsSet(_fb11, 0b0000_0001); set => Bit.Set(ref _fb11, 0b0000_0001, value); }

        public bool Fb11_1 { get => Bit.IsSet(_fb11, 0b0000_0010); set => Bit.Set(ref _fb11, 0b0000_0010, value); }

        public bool Fb11_2 { get => Bit.IsSet(_fb11, 0b0000_0100); set => Bit.Set(ref _fb11, 0b0000_0100, value); }

        public bool Fb11_3 { get => Bit.IsSet(_fb11, 0b0000_1000); set => Bit.Set(ref _fb11, 0b0000_1000, value); }

        public bool Fb11_4 { get => Bit.IsSet(_fb11, 0b0001_0000); set => Bit.Set(ref _fb11, 0b0001_0000, value); }

        public bool Fb11_5 { get => Bit.IsSet(_fb11, 0b0010_0000); set => Bit.Set(ref _fb11, 0b0010_0000, value); }

        public bool Fb11_6 { get => Bit.IsSet(_fb11, 0b0100_0000); set => Bit.Set(ref _fb11, 0b0100_0000, value); }

        public bool Fb11_7 { get => Bit.IsSet(_fb11, 0b1000_0000); set => Bit.Set(ref _fb11, 0b1000_0000, value); }

        /// <summary>
        /// Writes through this span go straight into bytes 60 to 73 of this instance. The span
        /// length is fixed at 14, so an index of 14 or more throws instead of reaching _fb12.
        /// </summary>
        public Span<byte> RESERVED => MemoryMarshal.CreateSpan(ref _RESERVED[0], 14);

        /// <summary>
        /// Bits of the flag byte at offset 74.
        /// </summary>
        public bool Fb12_0 { get => Bit.IsSet(_fb12, 0b0000_0001); set => Bit.Set(ref _fb12, 0b0000_0001, value); }

        public bool Fb12_1 { get => Bit.IsSet(_fb12, 0b0000_0010); set => Bit.Set(ref _fb12, 0b0000_0010, value); }

        public bool Fb12_2 { get => Bit.IsSet(_fb12, 0b0000_0100); set => Bit.Set(ref _fb12, 0b0000_0100, value); }

        public bool Fb12_3 { get => Bit.IsSet(_fb12, 0b0000_1000); set => Bit.Set(ref _fb12, 0b0000_1000, value); }

        public bool Fb12_4 { get => Bit.IsSet(_fb12, 0b0001_0000); set => Bit.Set(ref _fb12, 0b0001_0000, value); }

        public bool Fb12_5 { get => Bit.IsSet(_fb12, 0b0010_0000); set => Bit.Set(ref _fb12, 0b0010_0000, value); }

        public bool Fb12_6 { get => Bit.IsSet(_fb12, 0b0100_0000); set => Bit.Set(ref _fb12, 0b0100_0000, value); }

        public bool Fb12_7 { get => Bit.IsSet(_fb12, 0b1000_0000); set => Bit.Set(ref _fb12, 0b1000_0000, value); }

        /// <summary>
        /// All eight bits of the byte at offset 75 are exposed.
        /// </summary>
        public bool Hosl1_0 { get => Bit.IsSet(_hosl1, 0b0000_0001); set => Bit.Set(ref _hosl1, 0b0000_0001, value); }

        public bool Hosl1_1 { get => Bit.IsSet(_hosl1, 0b0000_0010); set => Bit.Set(ref _hosl1, 0b0000_0010, value); }

        public bool Hosl1_2 { get => Bit.IsSet(_hosl1, 0b0000_0100); set => Bit.Set(ref _hosl1, 0b0000_0100, value); }

        public bool Hosl1_3 { get => Bit.IsSet(_hosl1, 0b0000_1000); set => Bit.Set(ref _hosl1, 0b0000_1000, value); }

        public bool Hosl1_4 { get => Bit.IsSet(_hosl1, 0b0001_0000); set => Bit.Set(ref _hosl1, 0b0001_0000, value); }

        public bool Hosl1_5 { get => Bit.IsSet(_hosl1, 0b0010_0000); set => Bit.Set(ref _hosl1, 0b0010_0000, value); }

        public bool Hosl1_6 { get => Bit.IsSet(_hosl1, 0b0100_0000); set => Bit.Set(ref _hosl1, 0b0100_0000, value); }

        public bool Hosl1_7 { get => Bit.IsSet(_hosl1, 0b1000_0000); set => Bit.Set(ref _hosl1, 0b1000_0000, value); }

        /// <summary>
        /// The Hosl2 properties stop at _3, so the highest mask used is 0b0000_1000 (8).
        /// </summary>
        public bool Hosl2_0 { get => Bit.IsSet(_hosl2, 0b0000_0001); set => Bit.Set(ref _hosl2, 0b0000_0001, value); }

        public bool Hosl2_1 { get => Bit.IsSet(_hosl2, 0b0000_0010); set => Bit.Set(ref _hosl2, 0b0000_0010, value); }

        public bool Hosl2_2 { get => Bit.IsSet(_hosl2, 0b0000_0100); set => Bit.Set(ref _hosl2, 0b0000_0100, value); }

        public bool Hosl2_3 { get => Bit.IsSet(_hosl2, 0b0000_1000); set => Bit.Set(ref _hosl2, 0b0000_1000, value); }

        /// <summary>
        /// Stores and returns the whole Clock field at offset 77 as a single value.
        /// </summary>
        public Clock Sp_terminal_upto { get => _sp_terminal_upto; set => _sp_terminal_upto = value; }

        /// <summary>
        /// Value byte at offset 84, straight after the Clock slot.
        /// </summary>
        public byte Cdlf { get => _cdlf; set => _cdlf = value; }

        /// <summary>
        /// All eight bits of the byte at offset 85 are exposed, with masks 1 through 128.
        /// </summary>
        public bool Languages_0 { get => Bit.IsSet(_languages, 0b0000_0001); set => Bit.Set(ref _languages, 0b0000_0001, value); }

        public bool Languages_1 { get => Bit.IsSet(_languages, 0b0000_0010); set => Bit.Set(ref _languages, 0b0000_0010, value); }

        public bool Languages_2 { get => Bit.IsSet(_languages, 0b0000_0100); set => Bit.Set(ref _languages, 0b0000_0100, value); }

        public bool Languages_3 { get => Bit.IsSet(_languages, 0b0000_1000); set => Bit.Set(ref _languages, 0b0000_1000, value); }

        public bool Languages_4 { get => Bit.IsSet(_languages, 0b0001_0000); set => Bit.Set(ref _languages, 0b0001_0000, value); }

        public bool Languages_5 { get => Bit.IsSet(_languages, 0b0010_0000); set => Bit.Set(ref _languages, 0b0010_0000, value); }

        public bool Languages_6 { get => Bit.IsSet(_languages, 0b0100_0000); set => Bit.Set(ref _languages, 0b0100_0000, value); }

        public bool Languages_7 { get => Bit.IsSet(_languages, 0b1000_0000); set => Bit.Set(ref _languages, 0b1000_0000, value); }

        /// <summary>
        /// Only five properties exist for the byte at 86, so the highest mask used is 0b0001_0000
        /// (16).
        /// </summary>
        public bool Languages2_0 { get => Bit.IsSet(_languages2, 0b0000_0001); set => Bit.Set(ref _languages2, 0b0000_0001, value); }

        public bool Languages2_1 { get => Bit.IsSet(_languages2, 0b0000_0010); set => Bit.Set(ref _languages2, 0b0000_0010, value); }

        public bool Languages2_2 { get => Bit.IsSet(_languages2, 0b0000_0100); set => Bit.Set(ref _languages2, 0b0000_0100, value); }

        public bool Languages2_3 { get => Bit.IsSet(_languages2, 0b0000_1000); set => Bit.Set(ref _languages2, 0b0000_1000, value); }

        public bool Languages2_4 { get => Bit.IsSet(_languages2, 0b0001_0000); set => Bit.Set(ref _languages2, 0b0001_0000, value); }

        /// <summary>
        /// Bits of the flag byte at offset 87.
        /// </summary>
        public bool Fb13_0 { get => Bit.IsSet(_fb13, 0b0000_0001); set => Bit.Set(ref _fb13, 0b0000_0001, value); }

        public bool Fb13_1 { get => Bit.IsSet(_fb13, 0b0000_0010); set => Bit.Set(ref _fb13, 0b0000_0010, value); }

        public bool Fb13_2 { get => Bit.IsSet(_fb13, 0b0000_0100); set => Bit.Set(ref _fb13, 0b0000_0100, value); }

        public bool Fb13_3 { get => Bit.IsSet(_fb13, 0b0000_1000); set => Bit.Set(ref _fb13, 0b0000_1000, value); }

        public bool Fb13_4 { get => Bit.IsSet(_fb13, 0b0001_0000); set => Bit.Set(ref _fb13, 0b0001_0000, value); }

        public bool Fb13_5 { get => Bit.IsSet(_fb13, 0b0010_0000); set => Bit.Set(ref _fb13, 0b0010_0000, value); }

        public bool Fb13_6 { get => Bit.IsSet(_fb13, 0b0100_0000); set => Bit.Set(ref _fb13, 0b0100_0000, value); }

        public bool Fb13_7 { get => Bit.IsSet(_fb13, 0b1000_0000); set => Bit.Set(ref _fb13, 0b1000_0000, value); }

        /// <summary>
        /// Five value bytes at offsets 88 to 92, each returned and stored unchanged.
        /// </summary>
        public byte Apmd { get => _apmd; set => _apmd = value; }

        public byte Cmailr { get => _cmailr; set => _cmailr = value; }

        public byte Cmobr { get => _cmobr; set => _cmobr = value; }

        public byte Dcmailr { get => _dcmailr; set => _dcmailr = value; }

        public byte Dcmobr { get => _dcmobr; set => _dcmobr = value; }

        /// <summary>
        /// Bits of the flag byte at offset 93.
        /// </summary>
        public bool Fb14_0 { get => Bit.IsSet(_fb14, 0b0000_0001); set => Bit.Set(ref _fb14, 0b0000_0001, value); }

        public bool Fb14_1 { get => Bit.IsSet(_fb14, 0b0000_0010); set => Bit.Set(ref _fb14, 0b0000_0010, value); }

        public bool Fb14_2 { get => Bit.IsSet(_fb14, 0b0000_0100); set => Bit.Set(ref _fb14, 0b0000_0100, value); }

        public bool Fb14_3 { get => Bit.IsSet(_fb14, 0b0000_1000); set => Bit.Set(ref _fb14, 0b0000_1000, value); }

        public bool Fb14_4 { get => Bit.IsSet(_fb14, 0b0001_0000); set => Bit.Set(ref _fb14, 0b0001_0000, value); }

        public bool Fb14_5 { get => Bit.IsSet(_fb14, 0b0010_0000); set => Bit.Set(ref _fb14, 0b0010_0000, value); }

        public bool Fb14_6 { get => Bit.IsSet(_fb14, 0b0100_0000); set => Bit.Set(ref _fb14, 0b0100_0000, value); }

        public bool Fb14_7 { get => Bit.IsSet(_fb14, 0b1000_0000); set => Bit.Set(ref _fb14, 0b1000_0000, value); }

        /// <summary>
        /// Aligned ushort at offset 94, read in host byte order.
        /// </summary>
        public ushort Lddbn { get => _lddbn; set => _lddbn = value; }

        /// <summary>
        /// Each of these five properties returns a six-byte span over its own buffer in this
        /// instance. The buffers start six bytes apart, so the spans never overlap. Any meaning of
        /// the six bytes is left to the caller.
        /// </summary>
        public Span<byte> Last_goa_booking => MemoryMarshal.CreateSpan(ref _last_goa_booking[0], 6);

        public Span<byte> Last_sales_credit_note => MemoryMarshal.CreateSpan(ref _last_sales_credit_note[0], 6);

        public Span<byte> Last_sales_invoice => MemoryMarshal.CreateSpan(ref _last_sales_invoice[0], 6);

        public Span<byte> Last_delivery_note => MemoryMarshal.CreateSpan(ref _last_delivery_note[0], 6);

        public Span<byte> Last_sales_order => MemoryMarshal.CreateSpan(ref _last_sales_order[0], 6);

        /// <summary>
        /// The final ushort is read in host byte order. On a little-endian machine, bytes 126 and
        /// 127 holding 0x34 and 0x12 give 0x1234, which is 4660.
        /// </summary>
        public ushort Rtp { get => _rtp; set => _rtp = value; }
    }
}
