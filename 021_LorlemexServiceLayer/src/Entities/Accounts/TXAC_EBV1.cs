/*
 * Lays out a second 128-byte record whose first eleven bytes, Type and a 10-byte Number, sit at
 * the same offsets as in TXAC_EBV0. These are followed by a ledger byte, one flag byte and four
 * fixed-width byte areas. Minord, Discper, Discam and Qminord are returned as raw spans of 6, 4, 6
 * and 6 bytes, and any parsing of their contents is left to callers. The offsets are contiguous
 * from 0 to 127.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal struct TXAC_EBV1
	{
			// promotion type
		[FieldOffset(0)] private byte _type;
		public byte Type {
			get => _type;
			set => _type = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct NumberBuffer
		{
			public byte FixedElementField;
		}

		// promotion number
		[FieldOffset(1)] private NumberBuffer _number;
		public Span<byte> Number => MemoryMarshal.CreateSpan(ref _number.FixedElementField, 10);

		[FieldOffset(11)] private byte _ledger;
		public byte Ledger {
			get => _ledger;
			set => _ledger = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 3)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}
		
		[FieldOffset(12)] private Sp1Buffer _sp1;
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 3);

		/// <summary>
		/// Only bit 0x01 of _flagb1 has a property; the other seven bits are carried in the record
		/// but not exposed.
		/// </summary>
		[FieldOffset(15)] private byte _flagb1;

		// active
		public bool Flagb1_0 {
			get => Bit.IsSet(_flagb1, 0x01);
			set => Bit.Set(ref _flagb1, 0x01, value);
		}

		[StructLayout(LayoutKind.Sequential, Size = 6)]
		[UnsafeValueType]
		public struct MinordBuffer
		{
			public byte FixedElementField;
		}
		
		/// <summary>
		/// Minord at 16 to 21, Discper at 22 to 25, Discam at 26 to 31 and Qminord at 32 to 37 sit
		/// back to back. Changing one buffer's Size shifts every later offset, including Sp2 at 38.
		/// </summary>
		[FieldOffset(16)] private MinordBuffer _minord;
		public Span<byte> Minord => MemoryMarshal.CreateSpan(ref _minord.FixedElementField, 6);

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[UnsafeValueType]
		public struct DiscperBuffer
		{
			public byte FixedElementField;
		}
		
		[FieldOffset(22)] private DiscperBuffer _discper;
		public Span<byte> Discper => MemoryMarshal.CreateSpan(ref _discper.FixedElementField, 4);

		[StructLayout(LayoutKind.Sequential, Size = 6)]
		[UnsafeValueType]
		public struct DiscamBuffer
		{
			public byte FixedElementField;
		}
		
		[FieldOffset(26)] private DiscamBuffer _discam;
		public Span<byte> Discam => MemoryMarshal.CreateSpan(ref _discam.FixedElementField, 6);

		[StructLayout(LayoutKind.Sequential, Size = 6)]
		[UnsafeValueType]
		public struct QminordBuffer
		{
			public byte FixedElementField;
		}
		
		[FieldOffset(32)] private QminordBuffer _qminord;
		public Span<byte> Qminord => MemoryMarshal.CreateSpan(ref _qminord.FixedElementField, 6);

		[StructLayout(LayoutKind.Sequential, Size = 90)]
		[UnsafeValueType]
		public struct Sp2Buffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Sp2 covers the remaining 90 bytes, 38 to 127.
		/// </summary>
		[FieldOffset(38)] private Sp2Buffer _sp2;
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2.FixedElementField, 90);

	}
}
