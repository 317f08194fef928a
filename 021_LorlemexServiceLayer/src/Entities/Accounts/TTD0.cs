/*
 * Maps a 16-byte record made of one char array and exposes it through a Span over the struct's own
 * storage, with no parsing or conversion.
 */
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /*---[ Task title data ]---*/
// typedef
//     struct TXAC_TTD0 {
//        char           des[16];                          /* 0 */
//     } TXAC_TTD0;
/* ------------------------------------- */
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 16)]
    internal struct TXAC_TTD0
    {
		/* _des : 0 : char[16] */
        [System.Runtime.InteropServices.FieldOffset(0)]
        private DesBuffer _des;
		/// <summary>
		/// The length 16 equals both DesBuffer's Size and the whole struct's Size, so the span
		/// covers every byte of the record.
		/// </summary>
		public Span<byte> Des { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _des.FixedElementField, 16); } } }
		/* TXAC_TTD0._des */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct DesBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
	}
}
