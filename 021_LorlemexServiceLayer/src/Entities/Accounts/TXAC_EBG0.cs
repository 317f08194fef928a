/*
 * Maps one 256-byte record onto a struct with explicit byte offsets, so the struct's memory image
 * is the record itself. Scalar fields are read and written through plain properties, raw byte
 * areas through Span<byte> views, and packed flags through bool properties that each pass a
 * single-bit mask to Bit. The offsets run from 0 to 255 with no gaps and no overlaps, which is why
 * the declared Size of 256 fits exactly. Spans and setters act on the instance they are called on,
 * so a change made through a copy of the struct does not reach the original.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// Explicit layout lets two fields share bytes without complaint, so moving or resizing any
	/// field means shifting every later offset by hand to keep the 256-byte total.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 256)]
	internal struct TXAC_EBG0
	{
		/// <summary>
		/// Sequential layout with Size = 15 pads this one-byte struct to 15 bytes, making an inline
		/// buffer whose first byte is FixedElementField.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 15)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(0)] private Sp1Buffer _sp1;
		/// <summary>
		/// The span starts at the buffer's first byte, and its length of 15 must match Sp1Buffer's
		/// Size; a larger number would let the span run into _fb1 at offset 15. Indexing past 14
		/// throws IndexOutOfRangeException.
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 15);
		
		/// <summary>
		/// Each Fb1_n property passes the mask 1 &lt;&lt; n to Bit, for example 0x08 for Fb1_3 and
		/// 0x80 for Fb1_7.
		/// </summary>
		[FieldOffset(15)] private byte _fb1;

		public bool Fb1_0 {
			// lock with parent
			get => Bit.IsSet(_fb1, 0x01);
			// The byte is passed by ref, so the change lands in this instance's _fb1 field.
			set => Bit.Set(ref _fb1, 0x01, value);
		}

		public bool Fb1_1 {
			// has one stock code with one order
			get => Bit.IsSet(_fb1, 0x02);
			set => Bit.Set(ref _fb1, 0x02, value);
		}

		public bool Fb1_2 {
			// A kit of parts
			get => Bit.IsSet(_fb1, 0x04);
			set => Bit.Set(ref _fb1, 0x04, value);
		}

		public bool Fb1_3 {
			// Serial Number
			get => Bit.IsSet(_fb1, 0x08);
			set => Bit.Set(ref _fb1, 0x08, value);
		}

		public bool Fb1_4 {
			// A kit of parts - see ebgpar
			get => Bit.IsSet(_fb1, 0x10);
			set => Bit.Set(ref _fb1, 0x10, value);
		}

		public bool Fb1_5 {
			get => Bit.IsSet(_fb1, 0x20);
			set => Bit.Set(ref _fb1, 0x20, value);
		}

		public bool Fb1_6 {
			get => Bit.IsSet(_fb1, 0x40);
			set => Bit.Set(ref _fb1, 0x40, value);
		}

		public bool Fb1_7 {
			// metric ( feet/metres etc )
			get => Bit.IsSet(_fb1, 0x80);
			set => Bit.Set(ref _fb1, 0x80, value);
		}

		/// <summary>
		/// Par at 16, RESERVED at 18 and Equiv at 20 are plain struct fields, so they are held in
		/// the machine's native byte order.
		/// </summary>
		[FieldOffset(16)] private ushort _par;		 
		public ushort Par {
			get => _par;
			set => _par = value;
		}
		
		[FieldOffset(18)] private ushort _RESERVED;
		public ushort RESERVED {
			get => _RESERVED;
			set => _RESERVED = value;
		}

		[FieldOffset(20)] private uint _equiv;
		public uint Equiv {
			get => _equiv;
			set => _equiv = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 34)]
		[UnsafeValueType]
		public struct Sp2Buffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Sp2 covers offsets 24 to 57 and ends just before Itype at 58.
		/// </summary>
		[FieldOffset(24)] private Sp2Buffer _sp2;
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2.FixedElementField, 34);
		
		[FieldOffset(58)] private byte _itype;
		public byte Itype {
			get => _itype;
			set => _itype = value;
		}

		[FieldOffset(59)] private byte _ttype;
		public byte Ttype {
			get => _ttype;
			set => _ttype = value;
		}

		/// <summary>
		/// _fb2 uses the same mask scheme as _fb1, from 0x01 for bit 0 up to 0x80 for bit 7.
		/// </summary>
		[FieldOffset(60)] private byte _fb2;

		public bool Fb2_0 {
			// UNUSED
			get => Bit.IsSet(_fb2, 0x01);
			set => Bit.Set(ref _fb2, 0x01, value);
		}

		public bool Fb2_1 {
			// UNUSED
			get => Bit.IsSet(_fb2, 0x02);
			set => Bit.Set(ref _fb2, 0x02, value);
		}

		public bool Fb2_2 {
			// UNUSED
			get => Bit.IsSet(_fb2, 0x04);
			set => Bit.Set(ref _fb2, 0x04, value);
		}

		public bool Fb2_3 {
			// UNUSED
			get => Bit.IsSet(_fb2, 0x08);
			set => Bit.Set(ref _fb2, 0x08, value);
		}

		public bool Fb2_4 {
			// UNUSED
			get => Bit.IsSet(_fb2, 0x10);
			set => Bit.Set(ref _fb2, 0x10, value);
		}

		public bool Fb2_5 {
			// UNUSED
			get => Bit.IsSet(_fb2, 0x20);
			set => Bit.Set(ref _fb2, 0x20, value);
		}

		public bool Fb2_6 {
			// UNUSED
			get => Bit.IsSet(_fb2, 0x40);
			set => Bit.Set(ref _fb2, 0x40, value);
		}

		public bool Fb2_7 {
			// UNUSED
			get => Bit.IsSet(_fb2, 0x80);
			set => Bit.Set(ref _fb2, 0x80, value);
		}

		[StructLayout(LayoutKind.Sequential, Size = 30)]
		[UnsafeValueType]
		public struct DesBuffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Des and Fdes are returned as raw bytes with no encoding or terminator handling here. Des
		/// spans the full 30 bytes at 61 to 90, and Fdes spans 60 bytes at 91 to 150.
		/// </summary>
		[FieldOffset(61)] private DesBuffer _des;
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des.FixedElementField, 30);

		[StructLayout(LayoutKind.Sequential, Size = 60)]
		[UnsafeValueType]
		public struct FdesBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(91)]private FdesBuffer _fdes;
		public Span<byte> Fdes => MemoryMarshal.CreateSpan(ref _fdes.FixedElementField, 60);

		/// <summary>
		/// Ebgbc at 151, Ebgfc at 155 and External_stock_category_id at 161 are four-byte values at
		/// offsets that are not multiples of four. Explicit layout places them there without
		/// padding.
		/// </summary>
		[FieldOffset(151)] private uint _ebgbc;
		public uint Ebgbc {
			get => _ebgbc;
			set => _ebgbc = value;
		}

		[FieldOffset(155)] private uint _ebgfc;
		public uint Ebgfc {
			get => _ebgfc;
			set => _ebgfc = value;
		}

		// Reach Band Sales Level
		[FieldOffset(159)] private byte _rbsl;
		public byte Rbsl {
			get => _rbsl;
			set => _rbsl = value;
		}

		// Reach Band Cost Group
		[FieldOffset(160)] private byte _rbcg;
		public byte Rbcg {
			get => _rbcg;
			set => _rbcg = value;
		}

		[FieldOffset(161)] private uint _external_stock_category_id;
		public uint External_stock_category_id {
			get => _external_stock_category_id;
			set => _external_stock_category_id = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 49)]
		[UnsafeValueType]
		public struct Sp3Buffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Sp3 fills offsets 165 to 213, so Ref begins at 214 and runs to 228.
		/// </summary>
		[FieldOffset(165)] private Sp3Buffer _sp3;
		public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3.FixedElementField, 49);

		[StructLayout(LayoutKind.Sequential, Size = 15)]
		[UnsafeValueType]
		public struct RefBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(214)] private RefBuffer _ref;
		public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref.FixedElementField, 15);

		// ads site code
		[FieldOffset(229)] private byte _site;
		public byte Site {
			get => _site;
			set => _site = value;
		}

		// ads group type
		[FieldOffset(230)] private byte _gtype;
		public byte Gtype {
			get => _gtype;
			set => _gtype = value;
		}

		// ads waitlist is target
		[FieldOffset(231)] private byte _wltarget;
		public byte Wltarget {
			get => _wltarget;
			set => _wltarget = value;
		}

		// comparison shopping type
		[FieldOffset(232)] private uint _ectype;
		/// <summary>
		/// The four comparison-shopping uint fields sit back to back at offsets 232, 236, 240 and
		/// 244.
		/// </summary>
		public uint Ectype {
			get => _ectype;
			set => _ectype = value;
		}

		// comparison shopping manufacturer
		[FieldOffset(236)] private uint _ecmanu;
		public uint Ecmanu {
			get => _ecmanu;
			set => _ecmanu = value;
		}

		// comparison shopping family
		[FieldOffset(240)] private uint _ecfamily;
		public uint Ecfamily {
			get => _ecfamily;
			set => _ecfamily = value;
		}

		// comparison shopping equipment
		[FieldOffset(244)] private uint _ecequip;
		public uint Ecequip {
			get => _ecequip;
			set => _ecequip = value;
		}

		// comparison shopping target active
		[FieldOffset(248)] private byte _ectarget;
		public byte Ectarget {
			get => _ectarget;
			set => _ectarget = value;
		}

		// comparison shopping attribute active
		[FieldOffset(249)] private byte _ecattrib;
		public byte Ecattrib {
			get => _ecattrib;
			set => _ecattrib = value;
		}

		// comparison shopping attribute value
		[FieldOffset(250)] private ushort _ecattribv;
		public ushort Ecattribv {
			get => _ecattribv;
			set => _ecattribv = value;
		}

		[FieldOffset(252)] private byte _oest;
		public byte Oest {
			get => _oest;
			set => _oest = value;
		}

		/// <summary>
		/// Only bits 0x01 through 0x10 of _fb3 have properties. Bits 0x20, 0x40 and 0x80 are
		/// carried in the record but have no accessor in this struct.
		/// </summary>
		[FieldOffset(253)] private byte _fb3;

		public bool Fb3_0 {
			// lock journey end date
			get => Bit.IsSet(_fb3, 0x01);
			set => Bit.Set(ref _fb3, 0x01, value);
		}

		public bool Fb3_1 {
			// force a back menu
			get => Bit.IsSet(_fb3, 0x02);
			set => Bit.Set(ref _fb3, 0x02, value);
		}

		public bool Fb3_2{
			get => Bit.IsSet(_fb3, 0x04);
			set => Bit.Set(ref _fb3, 0x04, value);
		}


		public bool Fb3_3 {
			// UNUSED
			get => Bit.IsSet(_fb3, 0x08);
			set => Bit.Set(ref _fb3, 0x08, value);
		}

		public bool Fb3_4 {
			// UNUSED
			get => Bit.IsSet(_fb3, 0x10);
			set => Bit.Set(ref _fb3, 0x10, value);
		}

		// Any fields listed as UNUSED can be reimplemented as required		

		// Applies to Country or Region
		[FieldOffset(254)] private byte _applies;
		public byte Applies {
			get => _applies;
			set => _applies = value;
		}
		
		// Applies to Eligibilty Category
		[FieldOffset(255)] private byte _eapplies;
		/// <summary>
		/// Eapplies occupies offset 255, the last byte of the 256-byte record.
		/// </summary>
		public byte Eapplies {
			get=> _eapplies;
			set=> _eapplies = value;
		}

	}
}
