/*
 * Describes one 1024-byte record as named fields at fixed byte offsets, so a single block of
 * memory can be read and written field by field. Runs of raw bytes are exposed as Span<byte> views
 * that point straight into the struct's own storage. Integer fields have plain get/set properties,
 * and two single bits of one flag byte appear as bools. The struct has no logic beyond these
 * accessors, so all state lives in the 1024 bytes themselves.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit layout puts every field at its stated offset, and Size = 1024 fixes the total. The
    /// last field, _sp3, starts at 516 and runs 508 bytes, so it ends exactly at byte 1024. Moving
    /// or resizing any field means rechecking that no offsets overlap and that this end point still
    /// holds.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_CUS0
    {
        /// <summary>
        /// The first 150 bytes repeat one pattern three times: an 8-byte field followed by six
        /// 7-byte fields. That is 8 + 6 × 7 = 50 bytes per group, so the groups start at 0, 50 and
        /// 100. The fourth group starts at 150.
        /// </summary>
        [FieldOffset(0)] private fixed byte _opb[8];
        [FieldOffset(8)] private fixed byte _iyd[7];
        [FieldOffset(15)] private fixed byte _cyd[7];
        [FieldOffset(22)] private fixed byte _cjy[7];
        [FieldOffset(29)] private fixed byte _djy[7];
        [FieldOffset(36)] private fixed byte _ccy[7];
        [FieldOffset(43)] private fixed byte _dcy[7];
        [FieldOffset(50)] private fixed byte _bsp[8];
        [FieldOffset(58)] private fixed byte _cip[7];
        [FieldOffset(65)] private fixed byte _dip[7];
        [FieldOffset(72)] private fixed byte _cjp[7];
        [FieldOffset(79)] private fixed byte _djp[7];
        [FieldOffset(86)] private fixed byte _ccp[7];
        [FieldOffset(93)] private fixed byte _dcp[7];
        [FieldOffset(100)] private fixed byte _blp[8];
        [FieldOffset(108)] private fixed byte _ilp[7];
        [FieldOffset(115)] private fixed byte _clp[7];
        [FieldOffset(122)] private fixed byte _cjl[7];
        [FieldOffset(129)] private fixed byte _djl[7];
        [FieldOffset(136)] private fixed byte _ccl[7];
        [FieldOffset(143)] private fixed byte _dcl[7];
        [FieldOffset(150)] private fixed byte _bal[8];
        /// <summary>
        /// _bal at 150 takes 8 bytes, so _tyd starts at 158 and _tly at 165. Together they end at
        /// 172, where the single-byte fields begin.
        /// </summary>
        [FieldOffset(158)] private fixed byte _tyd[7];
        [FieldOffset(165)] private fixed byte _tly[7];
        [FieldOffset(172)] private byte _oldtfn;
        [FieldOffset(173)] private byte _oldttn;
        [FieldOffset(174)] private byte _oldsnn;
        /// <summary>
        /// Three bytes at 172–174 push this ushort to the odd offset 175, and the uint after it
        /// lands at 177. Neither is on its natural alignment, which explicit layout allows. All
        /// multi-byte integers here are read and written in the machine's native byte order.
        /// </summary>
        [FieldOffset(175)] private ushort _ebovbd;
        [FieldOffset(177)] private uint _ebrat;
        /// <summary>
        /// Only the bits 0x01 and 0x02 of this byte have accessors below. The other six bits keep
        /// whatever the raw memory holds.
        /// </summary>
        [FieldOffset(181)] private byte _flg1;
        [FieldOffset(182)] private fixed byte _sp1[3];
        [FieldOffset(185)] private byte _langu;
        [FieldOffset(186)] private ushort _xdwo;
        [FieldOffset(188)] private ushort _nca;
        [FieldOffset(190)] private ushort _xcsh;
        [FieldOffset(192)] private ushort _sda;
        [FieldOffset(194)] private ushort _vac;
        [FieldOffset(196)] private fixed byte _xrt[4];
        [FieldOffset(200)] private byte _dps;
        [FieldOffset(201)] private fixed byte _sym[3];
        [FieldOffset(204)] private ushort _pt1;
        [FieldOffset(206)] private ushort _pt2;
        [FieldOffset(208)] private ushort _pt3;
        [FieldOffset(210)] private ushort _pt4;
        [FieldOffset(212)] private ushort _pt5;
        [FieldOffset(214)] private ushort _pt6;
        [FieldOffset(216)] private uint _pt7;
        [FieldOffset(220)] private uint _sfano;
        [FieldOffset(224)] private fixed byte _ccode[3];
        /// <summary>
        /// The 3-byte _ccode at 224 leaves this uint at the unaligned offset 227.
        /// </summary>
        [FieldOffset(227)] private uint _hdrcus;
        [FieldOffset(231)] private fixed byte _dual[4];
        [FieldOffset(235)] private fixed byte _iossexr[4];
        /// <summary>
        /// This 239-byte run covers offsets 239 through 477, which places _pt8 at 478.
        /// </summary>
        [FieldOffset(239)] private fixed byte _sp2[239];
        [FieldOffset(478)] private uint _pt8;
        [FieldOffset(482)] private uint _last;
        [FieldOffset(486)] private ushort _sfrom;
        [FieldOffset(488)] private uint _pt14;
        [FieldOffset(492)] private uint _pt24;
        [FieldOffset(496)] private uint _pt34;
        [FieldOffset(500)] private uint _pt44;
        [FieldOffset(504)] private uint _pt54;
        [FieldOffset(508)] private uint _pt64;
        [FieldOffset(512)] private uint _ptput;
        /// <summary>
        /// This run fills the rest of the record after _ptput, which ends at 515.
        /// </summary>
        [FieldOffset(516)] private fixed byte _sp3[508];

        /// <summary>
        /// MemoryMarshal.CreateSpan does not check bounds, so each length literal must equal its
        /// buffer's declared size. A larger number would let the span reach into the next field.
        /// Writes through the span change the struct instance the property was read from. If that
        /// instance is a copy, only the copy changes. The span is valid only while that instance
        /// lives.
        /// </summary>
        public Span<byte> Opb => MemoryMarshal.CreateSpan(ref _opb[0], 8);

        public Span<byte> Iyd => MemoryMarshal.CreateSpan(ref _iyd[0], 7);
        public Span<byte> Cyd => MemoryMarshal.CreateSpan(ref _cyd[0], 7);
        public Span<byte> Cjy => MemoryMarshal.CreateSpan(ref _cjy[0], 7);
        public Span<byte> Djy => MemoryMarshal.CreateSpan(ref _djy[0], 7);
        public Span<byte> Ccy => MemoryMarshal.CreateSpan(ref _ccy[0], 7);
        public Span<byte> Dcy => MemoryMarshal.CreateSpan(ref _dcy[0], 7);

        //bsp-----------------------------
        public Span<byte> Bsp => MemoryMarshal.CreateSpan(ref _bsp[0], 8);

        public Span<byte> Cip => MemoryMarshal.CreateSpan(ref _cip[0], 7);
        public Span<byte> Dip => MemoryMarshal.CreateSpan(ref _dip[0], 7);
        public Span<byte> Cjp => MemoryMarshal.CreateSpan(ref _cjp[0], 7);
        public Span<byte> Djp => MemoryMarshal.CreateSpan(ref _djp[0], 7);
        public Span<byte> Ccp => MemoryMarshal.CreateSpan(ref _ccp[0], 7);
        public Span<byte> Dcp => MemoryMarshal.CreateSpan(ref _dcp[0], 7);

        //blp-----------------------------
        public Span<byte> Blp => MemoryMarshal.CreateSpan(ref _blp[0], 8);

        public Span<byte> Ilp => MemoryMarshal.CreateSpan(ref _ilp[0], 7);
        public Span<byte> Clp => MemoryMarshal.CreateSpan(ref _clp[0], 7);
        public Span<byte> Cjl => MemoryMarshal.CreateSpan(ref _cjl[0], 7);
        public Span<byte> Djl => MemoryMarshal.CreateSpan(ref _djl[0], 7);
        public Span<byte> Ccl => MemoryMarshal.CreateSpan(ref _ccl[0], 7);
        public Span<byte> Dcl => MemoryMarshal.CreateSpan(ref _dcl[0], 7);

        //bal-----------------------------
        public Span<byte> Bal => MemoryMarshal.CreateSpan(ref _bal[0], 8);

        public Span<byte> Tyd => MemoryMarshal.CreateSpan(ref _tyd[0], 7);
        public Span<byte> Tly => MemoryMarshal.CreateSpan(ref _tly[0], 7);
        public byte Oldtfn { get => _oldtfn; set => _oldtfn = value; }
        public byte Oldttn { get => _oldttn; set => _oldttn = value; }
        public byte Oldsnn { get => _oldsnn; set => _oldsnn = value; }
        public ushort Ebovbd { get => _ebovbd; set => _ebovbd = value; }
        public uint Ebrat { get => _ebrat; set => _ebrat = value; }

        /// <summary>
        /// Uses mask 0x01, the lowest bit of _flg1. The setter passes the field by ref, so it
        /// changes _flg1 in place rather than a copy.
        /// </summary>
        public bool Flg1_0
        {
            get => Bit.IsSet(_flg1, 0x01);
            set => Bit.Set(ref _flg1, 0x01, value);
        }

        /// <summary>
        /// Works like Flg1_0 but on mask 0x02, the second-lowest bit of the same byte.
        /// </summary>
        public bool Flg1_1
        {
            get => Bit.IsSet(_flg1, 0x02);
            set => Bit.Set(ref _flg1, 0x02, value);
        }

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 3);

        public byte Langu { get => _langu; set => _langu = value; }
        public ushort Xdwo { get => _xdwo; set => _xdwo = value; }
        public ushort Nca { get => _nca; set => _nca = value; }
        public ushort Xcsh { get => _xcsh; set => _xcsh = value; }
        public ushort Sda { get => _sda; set => _sda = value; }
        public ushort Vac { get => _vac; set => _vac = value; }

        public Span<byte> Xrt => MemoryMarshal.CreateSpan(ref _xrt[0], 4);

        public byte Dps { get => _dps; set => _dps = value; }

        public Span<byte> Sym => MemoryMarshal.CreateSpan(ref _sym[0], 3);

        public ushort Pt1 { get => _pt1; set => _pt1 = value; }
        public ushort Pt2 { get => _pt2; set => _pt2 = value; }
        public ushort Pt3 { get => _pt3; set => _pt3 = value; }
        public ushort Pt4 { get => _pt4; set => _pt4 = value; }
        public ushort Pt5 { get => _pt5; set => _pt5 = value; }
        public ushort Pt6 { get => _pt6; set => _pt6 = value; }
        public uint Pt7 { get => _pt7; set => _pt7 = value; }
        public uint Sfano { get => _sfano; set => _sfano = value; }

        public Span<byte> Ccode => MemoryMarshal.CreateSpan(ref _ccode[0], 3);

        public uint Hdrcus { get => _hdrcus; set => _hdrcus = value; }

        public Span<byte> Dual => MemoryMarshal.CreateSpan(ref _dual[0], 4);

        public Span<byte> Iossexr => MemoryMarshal.CreateSpan(ref _iossexr[0], 4);

        /// <summary>
        /// The length 239 must match the size of _sp2, or the view would spill into _pt8 at 478.
        /// </summary>
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 239);

        public uint Pt8 { get => _pt8; set => _pt8 = value; }
        public uint Last { get => _last; set => _last = value; }
        public ushort Sfrom { get => _sfrom; set => _sfrom = value; }
        public uint Pt14 { get => _pt14; set => _pt14 = value; }
        public uint Pt24 { get => _pt24; set => _pt24 = value; }
        public uint Pt34 { get => _pt34; set => _pt34 = value; }
        public uint Pt44 { get => _pt44; set => _pt44 = value; }
        public uint Pt54 { get => _pt54; set => _pt54 = value; }
        public uint Pt64 { get => _pt64; set => _pt64 = value; }
        public uint Ptput { get => _ptput; set => _ptput = value; }

        /// <summary>
        /// The length 508 must match the size of _sp3. This view ends exactly at the record's last
        /// byte, 1023.
        /// </summary>
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 508);
    }
}
