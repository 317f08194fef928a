/*
 * Lays out a 128-byte record with two four-byte identifiers at offsets 0 and 4, a 10-byte Stkref
 * area at 8 to 17, and a 110-byte Sp1 area filling 18 to 127. Each field is exposed as a property
 * or as a Span<byte> over the struct's own storage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal struct TXAC_ECL0
	{
			// type id
		[FieldOffset(0)] private uint _typid;
		public uint Typid {
			get => _typid;
			set => _typid = value;
		}

		// equip id
		[FieldOffset(4)] private uint _eqid;
		public uint Eqid {
			get => _eqid;
			set => _eqid = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct StkrefBuffer
		{
			public byte FixedElementField;
		}
		
		[FieldOffset(8)] private StkrefBuffer _stkref;
		public Span<byte> Stkref => MemoryMarshal.CreateSpan(ref _stkref.FixedElementField, 10);
		
		[StructLayout(LayoutKind.Sequential, Size = 110)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(18)] private Sp1Buffer _sp1;
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 110);

	}
}
