/*
 * Lays out the same 512 bytes as TXAC_URL0, field for field: a type byte at 0, ten ref bytes,
 * eleven sp1 bytes and 490 url bytes, each array opened as a Span over the struct's memory.
 * Changing an offset or size here leaves TXAC_URL0 as it is, because the two structs share no
 * code.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /*---[ Task URLs ]---*/
// typedef
//     struct TXAC_URL1 {
//        unsigned char  type;                             /* 0 */
//        char           ref[10];                          /* 1 */
//        char           sp1[11];                          /* 11 */
//        char           url[490];                         /* 22 */
//     } TXAC_URL1;
/* ------------------------------------- */
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 512)]
    internal struct TXAC_URL1
    {
		/* _type : 0 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(0)]
        private byte _type;

		/* _ref : 1 : char[10] */
        [System.Runtime.InteropServices.FieldOffset(1)]
        private RefBuffer _ref;

		/* _sp1 : 11 : char[11] */
        [System.Runtime.InteropServices.FieldOffset(11)]
        private Sp1Buffer _sp1;

		/* _url : 22 : char[490] */
        [System.Runtime.InteropServices.FieldOffset(22)]
        private UrlBuffer _url;
		/// <summary>
		/// A raw byte at offset 0, returned without conversion.
		/// </summary>
		public byte Type { get { unsafe { return _type; } } set { unsafe { _type = value; } } }
		/// <summary>
		/// Bytes 1 to 10; the count 10 must match RefBuffer's Size so that the span stops before
		/// sp1 at 11.
		/// </summary>
		public Span<byte> Ref { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _ref.FixedElementField, 10); } } }
		/// <summary>
		/// Bytes 11 to 21, ending one byte before url.
		/// </summary>
		public Span<byte> Sp1 { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 11); } } }
		/// <summary>
		/// Bytes 22 to 511, so the span reaches the last byte of the 512-byte record; writing
		/// through it edits the struct the property was called on in place.
		/// </summary>
		public Span<byte> Url { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _url.FixedElementField, 490); } } }
		/* TXAC_URL1._ref */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 10)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct RefBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_URL1._sp1 */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 11)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct Sp1Buffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_URL1._url */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 490)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct UrlBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
	}
}
