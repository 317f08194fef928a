/*
 * A fixed 128-byte record with explicit offsets. It holds a 30-byte description, a start date,
 * schedule bytes, two runs of six single-byte category fields and a flag byte split into boolean
 * properties. After these come an 8-byte response buffer, a UInt32 workflow value and 56 spare
 * bytes. Buffers are exposed as spans over the struct's own bytes, scalars as get/set properties,
 * and flags through the Bit helper.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Fields are packed without alignment padding, for example Gen (UInt32) at 37 and Cpg (UInt16)
    /// at 57. Sp1 at 72 plus 56 bytes closes the record at 128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal struct TXAC_CAM0
    {
        [FieldOffset(0)] private unsafe fixed byte _des[30];
        /// <summary>
        /// Freq starts at 33, so the layout gives Sdate three bytes.
        /// </summary>
        [FieldOffset(30)] private Date2 _sdate;
        [FieldOffset(33)] private byte _freq;
        [FieldOffset(34)] private UInt16 _plen;
        [FieldOffset(36)] private byte _dow;
        [FieldOffset(37)] private UInt32 _gen;
        [FieldOffset(41)] private byte _catk;
        [FieldOffset(42)] private byte _catl;
        [FieldOffset(43)] private byte _catm;
        [FieldOffset(44)] private byte _catn;
        [FieldOffset(45)] private byte _cato;
        [FieldOffset(46)] private byte _catp;
        /// <summary>
        /// This single byte backs all five Flag_n properties.
        /// </summary>
        [FieldOffset(47)] private byte _flag;
        [FieldOffset(48)] private unsafe fixed byte _resp[8];
        [FieldOffset(56)] private byte _inits;
        [FieldOffset(57)] private UInt16 _cpg;
        [FieldOffset(59)] private byte _ctyp;
        [FieldOffset(60)] private UInt16 _sct;
        /// <summary>
        /// Catq to Catv take the six bytes 62 to 67, right after Sct. They mirror Catk to Catp at
        /// 41 to 46.
        /// </summary>
        [FieldOffset(62)] private byte _catq;
        [FieldOffset(63)] private byte _catr;
        [FieldOffset(64)] private byte _cats;
        [FieldOffset(65)] private byte _catt;
        [FieldOffset(66)] private byte _catu;
        [FieldOffset(67)] private byte _catv;
        /// <summary>
        /// Workflow starts at 68, leaving no gap after Catv at 67.
        /// </summary>
        [FieldOffset(68)] private UInt32 _workflow;
        [FieldOffset(72)] private unsafe fixed byte _sp1[56];

        /// <summary>Description</summary>>
        public unsafe Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);

        /// <summary>Start date</summary>>
        public Date2 Sdate { get => _sdate; set => _sdate = value; }

        /// <summary>Frequency in months</summary>>
        public byte Freq { get => _freq; set => _freq = value; }

        /// <summary>Last run length</summary>>
        public UInt16 Plen { get => _plen; set => _plen = value; }

        /// <summary>Day of week</summary>>
        public byte Dow { get => _dow; set => _dow = value; }

        /// <summary>Generation number</summary>>
        public UInt32 Gen { get => _gen; set => _gen = value; }

        /// <summary>Cat option flags</summary>>
        public byte Catk { get => _catk; set => _catk = value; }
        /// <summary>
        /// Catl to Catp follow Catk at one byte each, covering 42 to 46. Byte 47 is the flag byte.
        /// </summary>
        public byte Catl { get => _catl; set => _catl = value; }
        public byte Catm { get => _catm; set => _catm = value; }
        public byte Catn { get => _catn; set => _catn = value; }
        public byte Cato { get => _cato; set => _cato = value; }
        public byte Catp { get => _catp; set => _catp = value; }

        /// <summary>Various flags</summary>>
        public bool Flag_0 { get => Bit.IsSet(_flag, 1); set => Bit.Set(ref _flag, 1, value); }
        /// <summary>
        /// Each Flag_n passes the single-bit mask 2^n to Bit, so Flag_1 uses the value 2 and Flag_4
        /// uses 16. Masks 32, 64 and 128 have no property in this struct.
        /// </summary>
        public bool Flag_1 { get => Bit.IsSet(_flag, 2); set => Bit.Set(ref _flag, 2, value); }
        public bool Flag_2 { get => Bit.IsSet(_flag, 4); set => Bit.Set(ref _flag, 4, value); }
        public bool Flag_3 { get => Bit.IsSet(_flag, 8); set => Bit.Set(ref _flag, 8, value); }
        public bool Flag_4 { get => Bit.IsSet(_flag, 16); set => Bit.Set(ref _flag, 16, value); }

        /// <summary>Client response</summary>>
        public unsafe Span<byte> Resp => MemoryMarshal.CreateSpan(ref _resp[0], 8);

        /// <summary>Operator initials</summary>>
        public byte Inits { get => _inits; set => _inits = value; }

        /// <summary>Last campaign run</summary>>
        public UInt16 Cpg { get => _cpg; set => _cpg = value; }

        /// <summary>How to saw new campaigns</summary>>
        public byte Ctyp { get => _ctyp; set => _ctyp = value; }

        /// <summary>Resp count string</summary>>
        public UInt16 Sct { get => _sct; set => _sct = value; }

        /// <summary>Generated Category</summary>>
        public byte Catq { get => _catq; set => _catq = value; }
        public byte Catr { get => _catr; set => _catr = value; }
        public byte Cats { get => _cats; set => _cats = value; }
        public byte Catt { get => _catt; set => _catt = value; }
        public byte Catu { get => _catu; set => _catu = value; }
        public byte Catv { get => _catv; set => _catv = value; }

        /// <summary>Workflow name the name</summary>>
        public UInt32 Workflow { get => _workflow; set => _workflow = value; }
        /// <summary>
        /// Sp1 fills bytes 72 to 127, bringing the struct up to its declared 128 bytes.
        /// </summary>
        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 56);
    }
}
