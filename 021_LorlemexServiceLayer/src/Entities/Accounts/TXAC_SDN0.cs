/*
 * A fixed 512-byte record whose fields sit at explicit byte offsets with no padding, so the whole
 * struct maps onto one block of bytes. Scalar fields have get/set properties. Each fixed byte
 * array is exposed as a Span<byte> over this instance's own storage, so writing through a span
 * changes the record in place.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// The offsets add up exactly. The last field, _sp1, starts at 495 and runs 17 bytes to 511.
	/// The declared Size of 512 therefore matches only while every offset and length here stays in
	/// step.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_SDN0
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private fixed byte _ref[10];

		[FieldOffset(11)]
		private fixed byte _tl1[60];

		[FieldOffset(71)]
		private fixed byte _tl2[60];

		[FieldOffset(131)]
		private fixed byte _tl3[60];

		[FieldOffset(191)]
		private fixed byte _tl4[60];

		[FieldOffset(251)]
		private fixed byte _tl5[60];

		[FieldOffset(311)]
		private fixed byte _tl6[60];

		[FieldOffset(371)]
		private fixed byte _tl7[60];

		[FieldOffset(431)]
		private fixed byte _tl8[60];

		[FieldOffset(491)]
		private byte _dtd;

		[FieldOffset(492)]
		private fixed byte _cdp[2];

		[FieldOffset(494)]
		private byte _flg;

		[FieldOffset(495)]
		private fixed byte _sp1[17];

		public byte Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		/// <summary>
		/// The span points into this struct instance. Writes through it land in the record only if
		/// the property is called on the instance itself and not on a copy, such as a value read
		/// from a readonly field.
		/// </summary>
		public Span<byte> Ref
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _ref[0], 10);
			}
		}

		/// <summary>
		/// Tl1 to Tl8 are eight adjacent 60-byte blocks covering bytes 11 to 490. Copying a source
		/// longer than 60 bytes into one of these spans throws instead of spilling into the next
		/// block.
		/// </summary>
		public Span<byte> Tl1
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _tl1[0], 60);
			}
		}

		public Span<byte> Tl2
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _tl2[0], 60);
			}
		}

		public Span<byte> Tl3
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _tl3[0], 60);
			}
		}

		public Span<byte> Tl4
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _tl4[0], 60);
			}
		}

		public Span<byte> Tl5
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _tl5[0], 60);
			}
		}

		public Span<byte> Tl6
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _tl6[0], 60);
			}
		}

		public Span<byte> Tl7
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _tl7[0], 60);
			}
		}

		public Span<byte> Tl8
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _tl8[0], 60);
			}
		}

		public byte Dtd
		{
			get
			{
				return _dtd;
			}
			set
			{
				_dtd = value;
			}
		}

		public Span<byte> Cdp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _cdp[0], 2);
			}
		}

		/// <summary>
		/// Only mask 1 of _flg has a property. The other seven bits of the byte have none.
		/// </summary>
		public bool Flg_0
		{
			get
			{
				return _flg.IsSet(1L);
			}
			set
			{
				_flg.Set(1L, value);
			}
		}

		public Span<byte> Sp1
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sp1[0], 17);
			}
		}
	}
}
