/*
 * Maps a fixed 256-byte record onto a struct whose fields sit at explicit byte offsets, so the
 * record's raw bytes and the typed members share one block of memory. Single bytes and the two
 * ushorts are read and written directly. Each fixed byte buffer is handed out as a Span<byte> over
 * the struct's own storage, so callers edit those bytes in place. The three flag bytes are split
 * into bool properties, each touching one bit through Bit.IsSet and Bit.Set. No member checks or
 * converts anything, so the meaning and encoding of every byte is left to the code that fills or
 * reads the record.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// The offsets run from 0 to 255 with no gaps or overlaps, each field starting where the
    /// previous one ends; for example, _sir starts at 7 and takes 10 bytes, so _exr starts at 17.
    /// Changing any width means shifting every later offset and keeping the last field ending at
    /// the declared Size of 256.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAH_INV0
    {
        [FieldOffset(0)]
        private byte _perno;
        [FieldOffset(1)]
        private byte _yerno;
        [FieldOffset(2)]
        private byte _fb2;
        [FieldOffset(3)]
        private byte _rtp;
        [FieldOffset(4)]
        private byte _typ;
        /// <summary>
        /// A two-byte field at an odd offset, covering bytes 5 and 6; as a ushort it is read and
        /// written in the machine's byte order, not as two separate bytes.
        /// </summary>
        [FieldOffset(5)]
        private ushort _nac;
        /// <summary>
        /// Each fixed buffer's declared length must equal the length passed to
        /// MemoryMarshal.CreateSpan in its matching property below, or that span would run into the
        /// next field's bytes.
        /// </summary>
        [FieldOffset(7)]
        private fixed byte _sir[10];
        [FieldOffset(17)]
        private fixed byte _exr[4];
        [FieldOffset(21)]
        private byte _dps;
        [FieldOffset(22)]
        private fixed byte _qos[5];
        [FieldOffset(27)]
        private fixed byte _dis[6];
        [FieldOffset(33)]
        private byte _dsc;
        [FieldOffset(34)]
        private fixed byte _tbr1[4];
        [FieldOffset(38)]
        private fixed byte _qor[5];
        [FieldOffset(43)]
        private fixed byte _qds[5];
        [FieldOffset(48)]
        private byte _cln;
        [FieldOffset(49)]
        private byte _ccc;
        /// <summary>
        /// Only the lowest bit of this byte has a property (Fb4_0); the other seven bits are kept
        /// as stored and are not touched by this struct.
        /// </summary>
        [FieldOffset(50)]
        private byte _fb4;
        [FieldOffset(51)]
        private byte _dep;
        [FieldOffset(52)]
        private byte _sgc;
        [FieldOffset(53)]
        private byte _cgc;
        [FieldOffset(54)]
        private byte _osc;
        [FieldOffset(55)]
        private byte _ngc;
        [FieldOffset(56)]
        private fixed byte _bno[2];
        [FieldOffset(58)]
        private fixed byte _trb2[2];
        [FieldOffset(60)]
        private fixed byte _box[3];
        [FieldOffset(63)]
        private fixed byte _upr[4];
        [FieldOffset(67)]
        private fixed byte _net[5];
        [FieldOffset(72)]
        private fixed byte _vat[5];
        [FieldOffset(77)]
        private byte _vcd;
        [FieldOffset(78)]
        private byte _fb1;
        [FieldOffset(79)]
        private ushort _cac;
        [FieldOffset(81)]
        private fixed byte _cos[5];
        [FieldOffset(86)]
        private fixed byte _uom[4];
        [FieldOffset(90)]
        private fixed byte _des[30];
        [FieldOffset(120)]
        private fixed byte _dpc[3];
        [FieldOffset(123)]
        private byte _sp1;
        [FieldOffset(124)]
        private fixed byte _per[2];
        [FieldOffset(126)]
        private fixed byte _nob[2];
        [FieldOffset(128)]
        private fixed byte _cusno[4];
        [FieldOffset(132)]
        private fixed byte _conno[10];
        [FieldOffset(142)]
        private byte _rtind;
        [FieldOffset(143)]
        private fixed byte _psref[10];
        [FieldOffset(153)]
        private fixed byte _hirno[6];
        /// <summary>
        /// Each Date2 field gets three bytes, since the following fields start at 162 and 165; if
        /// Date2 were larger it would overlap the field after it.
        /// </summary>
        [FieldOffset(159)]
        private Date2 _csdat;
        [FieldOffset(162)]
        private Date2 _cedat;
        [FieldOffset(165)]
        private fixed byte _con[15];
        [FieldOffset(180)]
        private fixed byte _invno[6];
        [FieldOffset(186)]
        private byte _antyp;
        [FieldOffset(187)]
        private Date2 _hsdat;
        [FieldOffset(190)]
        private Date2 _hfdat;
        [FieldOffset(193)]
        private Date2 _indat;
        [FieldOffset(196)]
        private fixed byte _siref[10];
        /// <summary>
        /// Trailing 50 bytes, 206 to 255, which bring the record exactly to the declared 256-byte
        /// size.
        /// </summary>
        [FieldOffset(206)]
        private fixed byte _sp2[50];

        public byte Perno
        {
            get => _perno;
            set => _perno = value;
        }

        public byte Yerno
        {
            get => _yerno;
            set => _yerno = value;
        }

        /// <summary>
        /// Each FbN_k property uses the mask 2 to the power k, so Fb2_0 through Fb2_7 use masks 1,
        /// 2, 4 and so on up to 128, and every bit of _fb2 has exactly one property. The setter
        /// passes the field by ref, so the change lands in the stored byte itself.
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

        public byte Rtp
        {
            get => _rtp;
            set => _rtp = value;
        }

        public byte Typ
        {
            get => _typ;
            set => _typ = value;
        }

        public ushort Nac
        {
            get => _nac;
            set => _nac = value;
        }

        /// <summary>
        /// The span is built from a reference to the buffer's first byte, so it aliases this
        /// instance's storage: writing to it changes the record in place, and it stays valid only
        /// as long as that storage does. Called on a copy of the struct, it edits the copy instead.
        /// </summary>
        public Span<byte> Sir => MemoryMarshal.CreateSpan(ref _sir[0], 10);
        public Span<byte> Exr => MemoryMarshal.CreateSpan(ref _exr[0], 4);

        public byte Dps
        {
            get => _dps;
            set => _dps = value;
        }

        public Span<byte> Qos => MemoryMarshal.CreateSpan(ref _qos[0], 5);
        public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis[0], 6);

        public byte Dsc
        {
            get => _dsc;
            set => _dsc = value;
        }

        public Span<byte> Tbr1 => MemoryMarshal.CreateSpan(ref _tbr1[0], 4);
        public Span<byte> Qor => MemoryMarshal.CreateSpan(ref _qor[0], 5);
        public Span<byte> Qds => MemoryMarshal.CreateSpan(ref _qds[0], 5);

        public byte Cln
        {
            get => _cln;
            set => _cln = value;
        }

        public byte Ccc
        {
            get => _ccc;
            set => _ccc = value;
        }

        public bool Fb4_0
        {
            get => Bit.IsSet(_fb4, 1);
            set => Bit.Set(ref _fb4, 1, value);
        }

        public byte Dep
        {
            get => _dep;
            set => _dep = value;
        }

        public byte Sgc
        {
            get => _sgc;
            set => _sgc = value;
        }

        public byte Cgc
        {
            get => _cgc;
            set => _cgc = value;
        }

        public byte Osc
        {
            get => _osc;
            set => _osc = value;
        }

        public byte Ngc
        {
            get => _ngc;
            set => _ngc = value;
        }

        public Span<byte> Bno => MemoryMarshal.CreateSpan(ref _bno[0], 2);
        public Span<byte> Trb2 => MemoryMarshal.CreateSpan(ref _trb2[0], 2);
        public Span<byte> Box => MemoryMarshal.CreateSpan(ref _box[0], 3);
        public Span<byte> Upr => MemoryMarshal.CreateSpan(ref _upr[0], 4);
        public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net[0], 5);
        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat[0], 5);

        public byte Vcd
        {
            get => _vcd;
            set => _vcd = value;
        }

        /// <summary>
        /// Same one-property-per-mask pattern as the _fb2 flags, here over _fb1 at offset 78.
        /// </summary>
        public bool Fb1_0
        {
            get => Bit.IsSet(_fb1, 1);
            set => Bit.Set(ref _fb1, 1, value);
        }

        public bool Fb1_1
        {
            get => Bit.IsSet(_fb1, 2);
            set => Bit.Set(ref _fb1, 2, value);
        }

        public bool Fb1_2
        {
            get => Bit.IsSet(_fb1, 4);
            set => Bit.Set(ref _fb1, 4, value);
        }

        public bool Fb1_3
        {
            get => Bit.IsSet(_fb1, 8);
            set => Bit.Set(ref _fb1, 8, value);
        }

        public bool Fb1_4
        {
            get => Bit.IsSet(_fb1, 16);
            set => Bit.Set(ref _fb1, 16, value);
        }

        public bool Fb1_5
        {
            get => Bit.IsSet(_fb1, 32);
            set => Bit.Set(ref _fb1, 32, value);
        }

        public bool Fb1_6
        {
            get => Bit.IsSet(_fb1, 64);
            set => Bit.Set(ref _fb1, 64, value);
        }

        public bool Fb1_7
        {
            get => Bit.IsSet(_fb1, 128);
            set => Bit.Set(ref _fb1, 128, value);
        }

        /// <summary>
        /// The second ushort field, also at an odd offset; like Nac, it spans two bytes, here 79
        /// and 80.
        /// </summary>
        public ushort Cac
        {
            get => _cac;
            set => _cac = value;
        }

        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref _cos[0], 5);
        public Span<byte> Uom => MemoryMarshal.CreateSpan(ref _uom[0], 4);
        /// <summary>
        /// Des is the widest buffer in the record, at 30 bytes, covering offsets 90 through 119.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);
        public Span<byte> Dpc => MemoryMarshal.CreateSpan(ref _dpc[0], 3);

        public byte Sp1
        {
            get => _sp1;
            set => _sp1 = value;
        }

        public Span<byte> Per => MemoryMarshal.CreateSpan(ref _per[0], 2);
        public Span<byte> Nob => MemoryMarshal.CreateSpan(ref _nob[0], 2);
        public Span<byte> Cusno => MemoryMarshal.CreateSpan(ref _cusno[0], 4);
        public Span<byte> Conno => MemoryMarshal.CreateSpan(ref _conno[0], 10);

        public byte Rtind
        {
            get => _rtind;
            set => _rtind = value;
        }

        public Span<byte> Psref => MemoryMarshal.CreateSpan(ref _psref[0], 10);
        public Span<byte> Hirno => MemoryMarshal.CreateSpan(ref _hirno[0], 6);

        /// <summary>
        /// Csdat, Cedat, Hsdat, Hfdat and Indat read and write a whole Date2 value at their
        /// offsets, with no ordering or range check between them.
        /// </summary>
        public Date2 Csdat
        {
            get => _csdat;
            set => _csdat = value;
        }

        public Date2 Cedat
        {
            get => _cedat;
            set => _cedat = value;
        }

        public Span<byte> Con => MemoryMarshal.CreateSpan(ref _con[0], 15);
        public Span<byte> Invno => MemoryMarshal.CreateSpan(ref _invno[0], 6);

        public byte Antyp
        {
            get => _antyp;
            set => _antyp = value;
        }

        public Date2 Hsdat
        {
            get => _hsdat;
            set => _hsdat = value;
        }

        public Date2 Hfdat
        {
            get => _hfdat;
            set => _hfdat = value;
        }

        public Date2 Indat
        {
            get => _indat;
            set => _indat = value;
        }

        public Span<byte> Siref => MemoryMarshal.CreateSpan(ref _siref[0], 10);
        /// <summary>
        /// Exposes the trailing bytes like any other buffer, so callers can read or clear them
        /// through the same span pattern.
        /// </summary>
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 50);
    }
}
