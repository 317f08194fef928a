using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /*---[ Task service record ]---*/
// typedef
//     struct TXAC_TSR0 {
//        unsigned char  type;                             /* 0 */
//        char           res[8];                           /* 1 */
//        unsigned long  inst;                             /* 9 */
//        unsigned long  ninst;                            /* 13 */
//        Clock          start;                            /* 17 */
//        unsigned long  rev;                              /* 24 */
//        unsigned long  ndays;                            /* 28 */
//        unsigned char  hsln;                             /* 32 */
//        unsigned long  hcusac;                           /* 33 */
//        unsigned char  wsln;                             /* 37 */
//        unsigned long  wcusac;                           /* 38 */
//        unsigned long  vass;                             /* 42 */
//        unsigned char  loc;                              /* 46 */
//        char           sp1[81];                          /* 47 */
//     } TXAC_TSR0;
/* ------------------------------------- */
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 128)]
    internal struct TXAC_TSR0
    {
		/* _type : 0 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(0)]
        private byte _type;

		/* _res : 1 : char[8] */
        [System.Runtime.InteropServices.FieldOffset(1)]
        private ResBuffer _res;

		/* _inst : 9 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(9)]
        private uint _inst;

		/* _ninst : 13 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(13)]
        private uint _ninst;

		/* _start : 17 : Clock */
        [System.Runtime.InteropServices.FieldOffset(17)]
        private Clock _start;

		/* _rev : 24 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(24)]
        private uint _rev;

		/* _ndays : 28 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(28)]
        private uint _ndays;

		/* _hsln : 32 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(32)]
        private byte _hsln;

		/* _hcusac : 33 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(33)]
        private uint _hcusac;

		/* _wsln : 37 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(37)]
        private byte _wsln;

		/* _wcusac : 38 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(38)]
        private uint _wcusac;

		/* _vass : 42 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(42)]
        private uint _vass;

		/* _loc : 46 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(46)]
        private byte _loc;

		/* _sp1 : 47 : char[81] */
        [System.Runtime.InteropServices.FieldOffset(47)]
        private Sp1Buffer _sp1;
		/// <summary>
		/// Fields in this record are unaligned. For example, hcusac is a uint at 33 and wcusac one
		/// at 38. The explicit offsets keep the 128-byte image identical to the stored layout.
		/// </summary>
		public byte Type { get { unsafe { return _type; } } set { unsafe { _type = value; } } }
		/// <summary>
		/// The span aliases the 8 bytes at offsets 1 to 8 of this struct. Writes reach the stored
		/// record only when the struct is accessed by reference, not through a copy.
		/// </summary>
		public Span<byte> Res { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _res.FixedElementField, 8); } } }
		public uint Inst { get { unsafe { return _inst; } } set { unsafe { _inst = value; } } }
		public uint Ninst { get { unsafe { return _ninst; } } set { unsafe { _ninst = value; } } }
		/// <summary>
		/// Start takes the 7 bytes from 17 to 23, so rev begins at 24.
		/// </summary>
		public Clock Start { get { unsafe { return _start; } } set { unsafe { _start = value; } } }
		public uint Rev { get { unsafe { return _rev; } } set { unsafe { _rev = value; } } }
		public uint Ndays { get { unsafe { return _ndays; } } set { unsafe { _ndays = value; } } }
		public byte Hsln { get { unsafe { return _hsln; } } set { unsafe { _hsln = value; } } }
		public uint Hcusac { get { unsafe { return _hcusac; } } set { unsafe { _hcusac = value; } } }
		public byte Wsln { get { unsafe { return _wsln; } } set { unsafe { _wsln = value; } } }
		public uint Wcusac { get { unsafe { return _wcusac; } } set { unsafe { _wcusac = value; } } }
		public uint Vass { get { unsafe { return _vass; } } set { unsafe { _vass = value; } } }
		public byte Loc { get { unsafe { return _loc; } } set { unsafe { _loc = value; } } }
		/// <summary>
		/// sp1 covers 47 to 127, so 47 + 81 = 128, the full record size. The length passed here
		/// must match Sp1Buffer's Size.
		/// </summary>
		public Span<byte> Sp1 { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 81); } } }
		/* TXAC_TSR0._res */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct ResBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_TSR0._sp1 */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 81)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct Sp1Buffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
	}
}
