using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /*---[ Locale string URLs ]---*/
// typedef
//     struct TXAC_URL12 {
//        unsigned char  type;                             /* 0 */
//        unsigned short grp;                              /* 1 */
//        unsigned char  idx;                              /* 3 */
//        unsigned short lang;                             /* 4 */
//        char           sp1[326];                         /* 6 */
//        char           data[180];                        /* 332 */
//     } TXAC_URL12;
/* ------------------------------------- */
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 512)]
    internal struct TXAC_URL12
    {
		/* _type : 0 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(0)]
        private byte _type;

		/* _grp : 1 : unsigned short */
        [System.Runtime.InteropServices.FieldOffset(1)]
        private ushort _grp;

		/* _idx : 3 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(3)]
        private byte _idx;

		/* _lang : 4 : unsigned short */
        [System.Runtime.InteropServices.FieldOffset(4)]
        private ushort _lang;

		/* _sp1 : 6 : char[326] */
        [System.Runtime.InteropServices.FieldOffset(6)]
        private Sp1Buffer _sp1;

		/* _data : 332 : char[180] */
        [System.Runtime.InteropServices.FieldOffset(332)]
        private DataBuffer _data;
		/// <summary>
		/// grp at 1 and lang at 4 are unaligned ushorts. The data field starts at 332, so sp1 pads
		/// offsets 6 to 331 (326 bytes).
		/// </summary>
		public byte Type { get { unsafe { return _type; } } set { unsafe { _type = value; } } }
		public ushort Grp { get { unsafe { return _grp; } } set { unsafe { _grp = value; } } }
		public byte Idx { get { unsafe { return _idx; } } set { unsafe { _idx = value; } } }
		public ushort Lang { get { unsafe { return _lang; } } set { unsafe { _lang = value; } } }
		/// <summary>
		/// The length 326 must match Sp1Buffer's Size. It is derived as 332 − 6.
		/// </summary>
		public Span<byte> Sp1 { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 326); } } }
		/// <summary>
		/// data fills 332 to 511, so 332 + 180 = 512. This is the same offset and length as in
		/// TXAC_URL13.
		/// </summary>
		public Span<byte> Data { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _data.FixedElementField, 180); } } }
		/* TXAC_URL12._data */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 180)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct DataBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_URL12._sp1 */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 326)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct Sp1Buffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
	}
}
