/*
 * Lays out a 128-byte record with explicit byte offsets. Single-byte and two-byte values are
 * exposed as properties, fixed-length byte areas as Span<byte> views over the struct's own
 * storage, and one byte of packed bool flags. The offsets run without gaps from 0 to 127, and the
 * final 57 bytes, starting at 71, form the Sp2 area. As with any struct, the spans and setters
 * modify the instance they are invoked on.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal struct TXAC_EBV0
	{
		// promotion type
		[FieldOffset(0)] private byte _type;
		public byte Type {
			get => _type;
			set => _type = value;
		}

		/// <summary>
		/// Size = 10 pads the single declared byte to ten bytes of inline storage, and the span
		/// length used for Number must stay equal to this Size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct NumberBuffer
		{
			public byte FixedElementField;
		}

		// promotion number
		[FieldOffset(1)] private NumberBuffer _number;
		public Span<byte> Number => MemoryMarshal.CreateSpan(ref _number.FixedElementField, 10);
		
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(11)] private Sp1Buffer _sp1;
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 4);

		// validation type
		[FieldOffset(15)] private byte _vtype;
		public byte Vtype {
			get => _vtype;
			set => _vtype = value;
		}

		/// <summary>
		/// Six flags, bits 0x01 to 0x20, are exposed on this byte; bits 0x40 and 0x80 have no
		/// property.
		/// </summary>
		[FieldOffset(16)] private byte _flagb1;

		// active
		public bool Flagb1_0 {
			get => Bit.IsSet(_flagb1, 0x01);
			set => Bit.Set(ref _flagb1, 0x01, value);
		}

		public bool Flagb1_1 {
			// UNUSED
			get => Bit.IsSet(_flagb1, 0x02);
			set => Bit.Set(ref _flagb1, 0x02, value);
		}

		public bool Flagb1_2 {
			// UNUSED
			get => Bit.IsSet(_flagb1, 0x04);
			set => Bit.Set(ref _flagb1, 0x04, value);
		}

		public bool Flagb1_3 {
			// UNUSED
			get => Bit.IsSet(_flagb1, 0x08);
			set => Bit.Set(ref _flagb1, 0x08, value);
		}

		public bool Flagb1_4 {
			// UNUSED
			get => Bit.IsSet(_flagb1, 0x10);
			set => Bit.Set(ref _flagb1, 0x10, value);
		}

		public bool Flagb1_5 {
			// UNUSED
			get => Bit.IsSet(_flagb1, 0x20);
			set => Bit.Set(ref _flagb1, 0x20, value);
		}

		// valid start date
		[FieldOffset(17)] private Date2 _sdate;
		/// <summary>
		/// The offsets give Sdate and Edate three bytes each, 17 to 19 and 20 to 22, with Des
		/// starting at 23.
		/// </summary>
		public Date2 Sdate {
			get => _sdate;
			set => _sdate = value;
		}

		[FieldOffset(20)] private Date2 _edate;
		public Date2 Edate {
			get => _edate;
			set => _edate = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 30)]
		[UnsafeValueType]
		public struct DesBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(23)] private DesBuffer _des;
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des.FixedElementField, 30);

		// site code
		[FieldOffset(53)] private byte _site;
		public byte Site {
			get => _site;
			set => _site = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct RefBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(54)] private RefBuffer _ref;
		public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref.FixedElementField, 10);

		// triggering use
		[FieldOffset(64)] private byte _uses;
		public byte Uses {
			get => _uses;
			set => _uses = value;
		}

		// lower customer group (-1 == all from 1 to lcusgrp)
		[FieldOffset(65)] private byte _lcusgrp;
		/// <summary>
		/// Both customer-group bounds are bytes, so the -1 marker named in their comments is held
		/// as 255 (0xFF).
		/// </summary>
		public byte Lcusgrp {
			get => _lcusgrp;
			set => _lcusgrp = value;
		}

		// upper customer group (-1 == all from ucusgrp to 16)
		[FieldOffset(66)] private byte _ucusgrp;
		public byte Ucusgrp {
			get => _ucusgrp;
			set => _ucusgrp = value;
		}
		
		// Member Qualification
		[FieldOffset(67)] private ushort _mb_qual;
		/// <summary>
		/// Mb_qual at 67 to 68 and Mb_discount at 69 to 70 are unaligned two-byte values held in
		/// native byte order.
		/// </summary>
		public ushort Mb_qual {
			get => _mb_qual;
			set => _mb_qual = value;
		}

		// Member Discount
		[FieldOffset(69)] private ushort _mb_discount;
		public ushort Mb_discount {
			get => _mb_discount;
			set => _mb_discount = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 57)]
		[UnsafeValueType]
		public struct Sp2Buffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Sp2 takes the remaining 57 bytes, 71 to 127, and closes the 128-byte record.
		/// </summary>
		[FieldOffset(71)] private Sp2Buffer _sp2;
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2.FixedElementField, 57);

	}
}
