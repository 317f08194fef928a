using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /*---[ Clock object URLs ]---*/
// typedef
//     struct TXAC_URL11 {
//        unsigned char  type;                             /* 0 */
//        unsigned char  lno;                              /* 1 */
//        unsigned long  acno;                             /* 2 */
//        unsigned short idx;                              /* 6 */
//        unsigned char  fb1;                              /* 8 */
//        char           sp1[13];                          /* 9 */
//        char           url[490];                         /* 22 */
//     } TXAC_URL11;
/* ------------------------------------- */
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 512)]
    internal struct TXAC_URL11
    {
		/* _type : 0 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(0)]
        private byte _type;

		/* _lno : 1 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(1)]
        private byte _lno;

		/* _acno : 2 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(2)]
        private uint _acno;

		/* _idx : 6 : unsigned short */
        [System.Runtime.InteropServices.FieldOffset(6)]
        private ushort _idx;

		/* _fb1 : 8 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(8)]
        private byte _fb1;
		/// <summary>
		/// This exposes only mask 0x01 of the flag byte at offset 8. The remaining seven bits have
		/// no accessor.
		/// </summary>
		public bool Fb1_0
		{
			// The getter reads only bit 0, so other bits set in the stored byte do not change the
			// result.
			get { return Bit.IsSet(_fb1, 0x01); }
			set { Bit.Set(ref _fb1, 0x01, value); }
		}
		

		/* _sp1 : 9 : char[13] */
        [System.Runtime.InteropServices.FieldOffset(9)]
        private Sp1Buffer _sp1;

		/* _url : 22 : char[490] */
        [System.Runtime.InteropServices.FieldOffset(22)]
        private UrlBuffer _url;
		/// <summary>
		/// The url field still starts at 22 as it does in URL0 and URL1. Here, though, offsets 1 to
		/// 8 carry lno, acno, idx and fb1 instead of ref, and sp1 shrinks to 13 bytes (9 to 21) to
		/// keep that alignment.
		/// </summary>
		public byte Type { get { unsafe { return _type; } } set { unsafe { _type = value; } } }
		public byte Lno { get { unsafe { return _lno; } } set { unsafe { _lno = value; } } }
		/// <summary>
		/// acno is a uint at offset 2, which is unaligned. This is possible only because of the
		/// explicit layout.
		/// </summary>
		public uint Acno { get { unsafe { return _acno; } } set { unsafe { _acno = value; } } }
		public ushort Idx { get { unsafe { return _idx; } } set { unsafe { _idx = value; } } }
		public Span<byte> Sp1 { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 13); } } }
		/// <summary>
		/// 22 + 490 = 512, the declared Size. The span aliases this struct's storage.
		/// </summary>
		public Span<byte> Url { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _url.FixedElementField, 490); } } }
		/* TXAC_URL11._sp1 */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 13)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct Sp1Buffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_URL11._url */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 490)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct UrlBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
	}
}
