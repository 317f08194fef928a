/*
 * Maps a 512-byte record onto explicit offsets from the C layout above: a type byte, a 10-byte stk
 * array, an index byte, a 16-bit lang value, a 318-byte filler and a 180-byte data array at the
 * end. The arrays are reached as spans over the struct's own bytes, and the numbers through
 * get/set properties.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /*---[ Stakeholder string URLs ]---*/
// typedef
//     struct TXAC_URL13 {
//        unsigned char  type;                             /* 0 */
//        char           stk[10];                          /* 1 */
//        unsigned char  idx;                              /* 11 */
//        unsigned short lang;                             /* 12 */
//        char           sp1[318];                         /* 14 */
//        char           data[180];                        /* 332 */
//     } TXAC_URL13;
/* ------------------------------------- */
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 512)]
    internal struct TXAC_URL13
    {
		/* _type : 0 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(0)]
        private byte _type;

		/* _stk : 1 : char[10] */
        [System.Runtime.InteropServices.FieldOffset(1)]
        private StkBuffer _stk;

		/* _idx : 11 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(11)]
        private byte _idx;

		/* _lang : 12 : unsigned short */
        [System.Runtime.InteropServices.FieldOffset(12)]
        private ushort _lang;

		/* _sp1 : 14 : char[318] */
        [System.Runtime.InteropServices.FieldOffset(14)]
        private Sp1Buffer _sp1;

		/* _data : 332 : char[180] */
        [System.Runtime.InteropServices.FieldOffset(332)]
        private DataBuffer _data;
		/// <summary>
		/// Byte 0, returned exactly as stored.
		/// </summary>
		public byte Type { get { unsafe { return _type; } } set { unsafe { _type = value; } } }
		/// <summary>
		/// Ten bytes at offsets 1 to 10, just ahead of the index byte at 11.
		/// </summary>
		public Span<byte> Stk { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _stk.FixedElementField, 10); } } }
		/// <summary>
		/// A single byte at 11, so its range is 0 to 255.
		/// </summary>
		public byte Idx { get { unsafe { return _idx; } } set { unsafe { _idx = value; } } }
		/// <summary>
		/// An unaligned ushort at 12 to 13 in native byte order; on a little-endian machine the
		/// bytes 02 01 read as 0x0102, which is 258.
		/// </summary>
		public ushort Lang { get { unsafe { return _lang; } } set { unsafe { _lang = value; } } }
		/// <summary>
		/// 318 bytes at 14 to 331; 14 + 318 = 332, where data begins, so this area fills the gap
		/// exactly.
		/// </summary>
		public Span<byte> Sp1 { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 318); } } }
		/// <summary>
		/// 180 bytes at 332 to 511; 332 + 180 = 512, the struct's Size, which places data at the
		/// very end of the record.
		/// </summary>
		public Span<byte> Data { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _data.FixedElementField, 180); } } }
		/* TXAC_URL13._data */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 180)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct DataBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_URL13._sp1 */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 318)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct Sp1Buffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_URL13._stk */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 10)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct StkBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
	}
}
