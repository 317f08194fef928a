/*
 * Lays out a fixed 1824-byte payroll record in memory, so its bytes can be read and written by
 * field name. Text-like and multi-byte areas are fixed byte buffers, each exposed as a Span over
 * its own storage. Single-byte and two-byte values are plain get/set properties. The two flag
 * bytes are exposed as booleans, with each property passing one bit mask to the kernel's Bit
 * helper. No call order or shared state is involved: every property touches only its own bytes of
 * the instance it is used on.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Every FieldOffset equals the previous offset plus the previous field's length, so the fields
    /// neither overlap nor leave gaps, and the last one ends exactly at Size. For example, Res1
    /// covers 0 to 32, so Coadd starts at 33, and 33 plus 60 gives Cotel's offset of 93. When
    /// inserting or resizing a field, shift every later offset and check that the total still comes
    /// to 1824.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1824)]
    internal unsafe struct TXAP_SCA0
    {
        [FieldOffset(0)]
        private fixed byte _res1[33];
        /// <summary>
        /// Each Span property points straight at this instance's fixed buffer rather than at a
        /// copy. Writes through the span change the struct itself. If the property is read on a
        /// struct copy, such as a value returned from a method, only that copy changes. The span
        /// length is hard-coded and must match the buffer's declared size.
        /// </summary>
        public Span<byte> Res1 => MemoryMarshal.CreateSpan(ref _res1[0], 33);

        [FieldOffset(33)]
        private fixed byte _coadd[60];
        public Span<byte> Coadd => MemoryMarshal.CreateSpan(ref _coadd[0], 60);

        [FieldOffset(93)]
        private fixed byte _cotel[30];
        public Span<byte> Cotel => MemoryMarshal.CreateSpan(ref _cotel[0], 30);

        [FieldOffset(123)]
        private fixed byte _taxd[17];
        public Span<byte> Taxd => MemoryMarshal.CreateSpan(ref _taxd[0], 17);

        [FieldOffset(140)]
        private fixed byte _taxr[9];
        public Span<byte> Taxr => MemoryMarshal.CreateSpan(ref _taxr[0], 9);

        [FieldOffset(149)]
        private byte _weeks;
        /// <summary>
        /// The single-byte properties store whatever byte they are given, with no range or validity
        /// check, so any value from 0 to 255 is kept as is.
        /// </summary>
        public byte Weeks { get => _weeks; set => _weeks = value; }

        [FieldOffset(150)]
        private byte _arcfn;
        public byte Arcfn { get => _arcfn; set => _arcfn = value; }

        [FieldOffset(151)]
        private byte _arcfg;
        public byte Arcfg { get => _arcfg; set => _arcfg = value; }

        [FieldOffset(152)]
        private fixed byte _sspqd[14];
        public Span<byte> Sspqd => MemoryMarshal.CreateSpan(ref _sspqd[0], 14);

        [FieldOffset(166)]
        private byte _pyafn;
        public byte Pyafn { get => _pyafn; set => _pyafn = value; }

        [FieldOffset(167)]
        private fixed byte _sp1[3];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 3);

        [FieldOffset(170)]
        private byte _prptfb;
        public byte Prptfb { get => _prptfb; set => _prptfb = value; }

        [FieldOffset(171)]
        private byte _prptxb;
        public byte Prptxb { get => _prptxb; set => _prptxb = value; }

        [FieldOffset(172)]
        private byte _prprp;
        public byte Prprp { get => _prprp; set => _prprp = value; }

        [FieldOffset(173)]
        private byte _prptf;
        public byte Prptf { get => _prptf; set => _prptf = value; }

        [FieldOffset(174)]
        private byte _prptx;
        public byte Prptx { get => _prptx; set => _prptx = value; }

        [FieldOffset(175)]
        private fixed byte _res2[32];
        public Span<byte> Res2 => MemoryMarshal.CreateSpan(ref _res2[0], 32);

        [FieldOffset(207)]
        private fixed byte _prpul[3];
        public Span<byte> Prpul => MemoryMarshal.CreateSpan(ref _prpul[0], 3);

        /// <summary>
        /// This 185-byte block runs from offset 210 up to 394, which is why Coban starts at 395.
        /// </summary>
        [FieldOffset(210)]
        private fixed byte _res3[185];
        public Span<byte> Res3 => MemoryMarshal.CreateSpan(ref _res3[0], 185);

        [FieldOffset(395)]
        private fixed byte _coban[24];
        public Span<byte> Coban => MemoryMarshal.CreateSpan(ref _coban[0], 24);

        [FieldOffset(419)]
        private fixed byte _econ[9];
        public Span<byte> Econ => MemoryMarshal.CreateSpan(ref _econ[0], 9);

        [FieldOffset(428)]
        private fixed byte _sp2[10];
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 10);

        [FieldOffset(438)]
        private byte _rfc;
        public byte Rfc { get => _rfc; set => _rfc = value; }

        [FieldOffset(439)]
        private byte _fb1;
        /// <summary>
        /// The suffix of each Fb1 property is the bit index, and the mask is 2 raised to that
        /// index. Fb1_0 uses mask 1 and Fb1_4 uses 16. Bits 5 to 7 of this byte have no property.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 16); set => Bit.Set(ref _fb1, 16, value); }

        [FieldOffset(440)]
        private byte _prpbp;
        public byte Prpbp { get => _prpbp; set => _prpbp = value; }

        [FieldOffset(441)]
        private fixed byte _cobnk[28];
        public Span<byte> Cobnk => MemoryMarshal.CreateSpan(ref _cobnk[0], 28);

        [FieldOffset(469)]
        private fixed byte _cobbr[20];
        public Span<byte> Cobbr => MemoryMarshal.CreateSpan(ref _cobbr[0], 20);

        [FieldOffset(489)]
        private fixed byte _cobsc[8];
        public Span<byte> Cobsc => MemoryMarshal.CreateSpan(ref _cobsc[0], 8);

        [FieldOffset(497)]
        private fixed byte _sp3[10];
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 10);

        [FieldOffset(507)]
        private fixed byte _accid[3];
        public Span<byte> Accid => MemoryMarshal.CreateSpan(ref _accid[0], 3);

        [FieldOffset(510)]
        private byte _flag;
        /// <summary>
        /// Flag follows the same scheme as Fb1, with the mask equal to 2 raised to the suffix. Only
        /// bits 0, 1, 2 and 7 have properties.
        /// </summary>
        public bool Flag_0 { get => Bit.IsSet(_flag, 1); set => Bit.Set(ref _flag, 1, value); }
        public bool Flag_1 { get => Bit.IsSet(_flag, 2); set => Bit.Set(ref _flag, 2, value); }
        public bool Flag_2 { get => Bit.IsSet(_flag, 4); set => Bit.Set(ref _flag, 4, value); }
        /// <summary>
        /// Mask 128 is bit 7, the high bit of the byte. There is a deliberate jump from Flag_2's
        /// mask of 4 that skips bits 3 to 6.
        /// </summary>
        public bool Flag_7 { get => Bit.IsSet(_flag, 128); set => Bit.Set(ref _flag, 128, value); }

        /// <summary>
        /// The three ushort fields start at odd offsets (511, 513 and 515) and each take two bytes,
        /// ending at 516. They are read and written directly in the host machine's native byte
        /// order, with no conversion.
        /// </summary>
        [FieldOffset(511)]
        private ushort _bpdel;
        public ushort Bpdel { get => _bpdel; set => _bpdel = value; }

        [FieldOffset(513)]
        private ushort _bpprd;
        public ushort Bpprd { get => _bpprd; set => _bpprd = value; }

        [FieldOffset(515)]
        private ushort _bphdd;
        public ushort Bphdd { get => _bphdd; set => _bphdd = value; }

        [FieldOffset(517)]
        private fixed byte _sp4[100];
        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4[0], 100);

        [FieldOffset(617)]
        private byte _freq;
        public byte Freq { get => _freq; set => _freq = value; }

        [FieldOffset(618)]
        private fixed byte _tdno[3];
        public Span<byte> Tdno => MemoryMarshal.CreateSpan(ref _tdno[0], 3);

        [FieldOffset(621)]
        private fixed byte _xerref[7];
        public Span<byte> Xerref => MemoryMarshal.CreateSpan(ref _xerref[0], 7);

        [FieldOffset(628)]
        private fixed byte _tdnme[40];
        public Span<byte> Tdnme => MemoryMarshal.CreateSpan(ref _tdnme[0], 40);

        [FieldOffset(668)]
        private fixed byte _cobac[11];
        public Span<byte> Cobac => MemoryMarshal.CreateSpan(ref _cobac[0], 11);

        [FieldOffset(679)]
        private byte _paym;
        public byte Paym { get => _paym; set => _paym = value; }

        [FieldOffset(680)]
        private fixed byte _erref[10];
        public Span<byte> Erref => MemoryMarshal.CreateSpan(ref _erref[0], 10);

        [FieldOffset(690)]
        private fixed byte _sp5[7];
        public Span<byte> Sp5 => MemoryMarshal.CreateSpan(ref _sp5[0], 7);

        [FieldOffset(697)]
        private byte _scdrv;
        public byte Scdrv { get => _scdrv; set => _scdrv = value; }

        [FieldOffset(698)]
        private fixed byte _sp6[2];
        public Span<byte> Sp6 => MemoryMarshal.CreateSpan(ref _sp6[0], 2);

        [FieldOffset(700)]
        private fixed byte _res4[100];
        /// <summary>
        /// Res4 spans offsets 700 to 799, so Chqfm is the single byte at offset 800.
        /// </summary>
        public Span<byte> Res4 => MemoryMarshal.CreateSpan(ref _res4[0], 100);

        [FieldOffset(800)]
        private byte _chqfm;
        public byte Chqfm { get => _chqfm; set => _chqfm = value; }

        [FieldOffset(801)]
        private fixed byte _confn[15];
        public Span<byte> Confn => MemoryMarshal.CreateSpan(ref _confn[0], 15);

        [FieldOffset(816)]
        private fixed byte _consn[20];
        public Span<byte> Consn => MemoryMarshal.CreateSpan(ref _consn[0], 20);

        [FieldOffset(836)]
        private fixed byte _contn[15];
        public Span<byte> Contn => MemoryMarshal.CreateSpan(ref _contn[0], 15);

        [FieldOffset(851)]
        private fixed byte _conex[6];
        public Span<byte> Conex => MemoryMarshal.CreateSpan(ref _conex[0], 6);

        [FieldOffset(857)]
        private fixed byte _minap[4];
        public Span<byte> Minap => MemoryMarshal.CreateSpan(ref _minap[0], 4);

        [FieldOffset(861)]
        private fixed byte _minhp[2];
        public Span<byte> Minhp => MemoryMarshal.CreateSpan(ref _minhp[0], 2);

        [FieldOffset(863)]
        private fixed byte _conem[50];
        public Span<byte> Conem => MemoryMarshal.CreateSpan(ref _conem[0], 50);

        [FieldOffset(913)]
        private fixed byte _aoref[13];
        public Span<byte> Aoref => MemoryMarshal.CreateSpan(ref _aoref[0], 13);

        [FieldOffset(926)]
        private fixed byte _cotax[10];
        public Span<byte> Cotax => MemoryMarshal.CreateSpan(ref _cotax[0], 10);

        [FieldOffset(936)]
        private fixed byte _sautr[10];
        public Span<byte> Sautr => MemoryMarshal.CreateSpan(ref _sautr[0], 10);

        [FieldOffset(946)]
        private fixed byte _acatid[8];
        public Span<byte> Acatid => MemoryMarshal.CreateSpan(ref _acatid[0], 8);

        [FieldOffset(954)]
        private fixed byte _ala[4];
        public Span<byte> Ala => MemoryMarshal.CreateSpan(ref _ala[0], 4);

        [FieldOffset(958)]
        private fixed byte _nestid[12];
        public Span<byte> Nestid => MemoryMarshal.CreateSpan(ref _nestid[0], 12);

        /// <summary>
        /// Sdp is a lone byte at offset 970. It sits between Nestid, which ends at 969, and Ppid,
        /// which starts at 971.
        /// </summary>
        [FieldOffset(970)]
        private byte _sdp;
        public byte Sdp { get => _sdp; set => _sdp = value; }

        [FieldOffset(971)]
        private fixed byte _ppid[6];
        public Span<byte> Ppid => MemoryMarshal.CreateSpan(ref _ppid[0], 6);

        /// <summary>
        /// This final buffer starts at 977 and is 847 bytes long, so 977 plus 847 fills the record
        /// exactly to its 1824-byte Size. Any field added before it must shrink this length by the
        /// same amount.
        /// </summary>
        [FieldOffset(977)]
        private fixed byte _sp7[847];
        public Span<byte> Sp7 => MemoryMarshal.CreateSpan(ref _sp7[0], 847);
    }
}
