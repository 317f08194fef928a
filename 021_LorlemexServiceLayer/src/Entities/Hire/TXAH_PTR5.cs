/*
 * Lays out one fixed 512-byte record as a C# value type, with each field pinned to an explicit
 * byte offset so the struct's memory image matches the record byte for byte. Text-like and
 * multi-byte areas are held in nested buffer structs. Public properties expose these buffers as
 * Span<byte> views over the struct's own storage. Single bytes, integers and the Date2 value are
 * plain get/set pairs. Two bytes are split into boolean flag properties, one per bit.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
	/// <summary>
	/// The fields tile the 512 bytes back to back, with no gaps or overlaps: each offset equals the
	/// previous offset plus the previous field's size. Changing one size or offset therefore shifts
	/// every later field and changes the record format.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal struct TXAH_PTR5
	{
		/// <summary>
		/// Each nested buffer declares only one byte, but its Size attribute reserves the full
		/// width, here 6 bytes. The bytes after the first are reached only through the matching
		/// Span property, which starts at FixedElementField and spans the whole Size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 6)]
		[UnsafeValueType]
		public struct AnoBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct PnoBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 100)]
		[UnsafeValueType]
		public struct ItaBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 7)]
		[UnsafeValueType]
		public struct XsecurBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct Tel1Buffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 7)]
		[UnsafeValueType]
		public struct VrnBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 20)]
		[UnsafeValueType]
		public struct IpnBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[UnsafeValueType]
		public struct DlnBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 2)]
		[UnsafeValueType]
		public struct MopBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[UnsafeValueType]
		public struct DpsBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct Tel2Buffer
		{
			public byte FixedElementField;
		}

		[UnsafeValueType]
		[StructLayout(LayoutKind.Sequential, Size = 20)]
		public struct MobBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 19)]
		[UnsafeValueType]
		public struct XccnBuffer
		{
			public byte FixedElementField;
		}

		[UnsafeValueType]
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		public struct XcedBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[UnsafeValueType]
		public struct XvfdBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct ColdBuffer
		{
			public byte FixedElementField;
		}

		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct ContBuffer
		{
			public byte FixedElementField;
		}

		[UnsafeValueType]
		[StructLayout(LayoutKind.Sequential, Size = 6)]
		public struct HireBuffer
		{
			public byte FixedElementField;
		}

		[UnsafeValueType]
		[StructLayout(LayoutKind.Sequential, Size = 3)]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// The widest area at 218 bytes, covering offsets 265 to 482, and the only one larger than
		/// ItaBuffer's 100.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 218)]
		[UnsafeValueType]
		public struct Sp2Buffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// No padding is inserted between fields, so multi-byte integers such as _ptr at 118 and
		/// _uid at 483 sit wherever the preceding fields end.
		/// </summary>
		[FieldOffset(0)]
		private AnoBuffer _ano;
		[FieldOffset(6)]
		private PnoBuffer _pno;
		[FieldOffset(16)]
		private byte _ttp;
		[FieldOffset(17)]
		private ItaBuffer _ita;
		[FieldOffset(117)]
		private byte _fb2;
		/// <summary>
		/// Two bytes at 118 and 119. Like the other integer fields, it is read and written in the
		/// host's native byte order, because the property copies the memory as it lies.
		/// </summary>
		[FieldOffset(118)]
		private ushort _ptr;
		[FieldOffset(120)]
		private Tel1Buffer _tel1;
		[FieldOffset(130)]
		private VrnBuffer _vrn;
		[FieldOffset(137)]
		private DlnBuffer _dln;
		[FieldOffset(153)]
		private MopBuffer _mop;
		[FieldOffset(155)]
		private DpsBuffer _dps;
		[FieldOffset(159)]
		private Tel2Buffer _tel2;
		[FieldOffset(169)]
		private IpnBuffer _ipn;
		/// <summary>
		/// Starts at 189, and the next field begins at 192, so the layout leaves exactly bytes 189
		/// to 191 for this value.
		/// </summary>
		[FieldOffset(189)]
		private Date2 _ied;
		[FieldOffset(192)]
		private XccnBuffer _xccn;
		[FieldOffset(211)]
		private XcedBuffer _xced;
		[FieldOffset(215)]
		private byte _xcin;
		[FieldOffset(216)]
		private byte _newmp;
		[FieldOffset(217)]
		private XvfdBuffer _xvfd;
		[FieldOffset(221)]
		private Sp1Buffer _sp1;
		[FieldOffset(224)]
		private ColdBuffer _cold;
		[FieldOffset(234)]
		private MobBuffer _mob;
		[FieldOffset(254)]
		private byte _flg;
		[FieldOffset(255)]
		private byte _prg;
		[FieldOffset(256)]
		private XsecurBuffer _xsecur;
		[FieldOffset(263)]
		private ushort _item;
		[FieldOffset(265)]
		private Sp2Buffer _sp2;
		/// <summary>
		/// Begins right where Sp2 ends: 265 + 218 = 483.
		/// </summary>
		[FieldOffset(483)]
		private uint _uid;
		[FieldOffset(487)]
		private byte _ledg;
		[FieldOffset(488)]
		private uint _cust;
		[FieldOffset(492)]
		private ContBuffer _cont;
		[FieldOffset(502)]
		private HireBuffer _hire;
		/// <summary>
		/// Occupies bytes 508 to 511, the last four of the 512-byte Size given on the struct.
		/// </summary>
		[FieldOffset(508)]
		private uint _ptr4;

		/// <summary>
		/// The span aliases the struct's storage, so writing through it edits the record in place.
		/// Called on a copy of the struct, such as one returned by value, it edits only that copy.
		/// Its length must equal the buffer's Size attribute, or the span would run into the next
		/// field.
		/// </summary>
		public Span<byte> Ano => MemoryMarshal.CreateSpan<byte>(ref _ano.FixedElementField, 6);

		public Span<byte> Pno => MemoryMarshal.CreateSpan<byte>(ref _pno.FixedElementField, 10);

		public byte Ttp
		{
			get
			{
				return _ttp;
			}
			set
			{
				_ttp = value;
			}
		}

		public Span<byte> Ita => MemoryMarshal.CreateSpan<byte>(ref _ita.FixedElementField, 100);

		/// <summary>
		/// The seven Fb2 properties each pass a one-bit mask, 1 &lt;&lt; n for Fb2_n; for example
		/// Fb2_3 passes 8. The top bit, mask 128, has no property, so it keeps whatever value the
		/// raw byte holds.
		/// </summary>
		public bool Fb2_0
		{
			get
			{
				return Bit.IsSet(_fb2, 1L);
			}
			set
			{
				Bit.Set(ref _fb2, 1L, value);
			}
		}

		public bool Fb2_1
		{
			get
			{
				return Bit.IsSet(_fb2, 2L);
			}
			set
			{
				Bit.Set(ref _fb2, 2L, value);
			}
		}

		public bool Fb2_2
		{
			get
			{
				return Bit.IsSet(_fb2, 4L);
			}
			set
			{
				Bit.Set(ref _fb2, 4L, value);
			}
		}

		public bool Fb2_3
		{
			get
			{
				return Bit.IsSet(_fb2, 8L);
			}
			set
			{
				Bit.Set(ref _fb2, 8L, value);
			}
		}

		public bool Fb2_4
		{
			get
			{
				return Bit.IsSet(_fb2, 16L);
			}
			set
			{
				Bit.Set(ref _fb2, 16L, value);
			}
		}

		public bool Fb2_5
		{
			get
			{
				return Bit.IsSet(_fb2, 32L);
			}
			set
			{
				Bit.Set(ref _fb2, 32L, value);
			}
		}

		public bool Fb2_6
		{
			get
			{
				return Bit.IsSet(_fb2, 64L);
			}
			set
			{
				Bit.Set(ref _fb2, 64L, value);
			}
		}

		public ushort Ptr
		{
			get
			{
				return _ptr;
			}
			set
			{
				_ptr = value;
			}
		}

		public Span<byte> Tel1 => MemoryMarshal.CreateSpan<byte>(ref _tel1.FixedElementField, 10);

		public Span<byte> Vrn => MemoryMarshal.CreateSpan<byte>(ref _vrn.FixedElementField, 7);

		/// <summary>
		/// Length 16 matches DlnBuffer, covering offsets 137 to 152. Mop then starts at 153.
		/// </summary>
		public Span<byte> Dln => MemoryMarshal.CreateSpan<byte>(ref _dln.FixedElementField, 16);

		public Span<byte> Mop => MemoryMarshal.CreateSpan<byte>(ref _mop.FixedElementField, 2);

		public Span<byte> Dps => MemoryMarshal.CreateSpan<byte>(ref _dps.FixedElementField, 4);

		public Span<byte> Tel2 => MemoryMarshal.CreateSpan<byte>(ref _tel2.FixedElementField, 10);

		/// <summary>
		/// Twenty bytes, offsets 169 to 188, ending just before the Date2 field at 189.
		/// </summary>
		public Span<byte> Ipn => MemoryMarshal.CreateSpan<byte>(ref _ipn.FixedElementField, 20);

		public Date2 Ied
		{
			get
			{
				return _ied;
			}
			set
			{
				_ied = value;
			}
		}

		/// <summary>
		/// Nineteen bytes from offset 192, so Xced starts at 211.
		/// </summary>
		public Span<byte> Xccn => MemoryMarshal.CreateSpan<byte>(ref _xccn.FixedElementField, 19);

		public Span<byte> Xced => MemoryMarshal.CreateSpan<byte>(ref _xced.FixedElementField, 4);

		public byte Xcin
		{
			get
			{
				return _xcin;
			}
			set
			{
				_xcin = value;
			}
		}

		public byte Newmp
		{
			get
			{
				return _newmp;
			}
			set
			{
				_newmp = value;
			}
		}

		public Span<byte> Xvfd => MemoryMarshal.CreateSpan<byte>(ref _xvfd.FixedElementField, 4);

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 3);

		public Span<byte> Cold => MemoryMarshal.CreateSpan<byte>(ref _cold.FixedElementField, 10);

		public Span<byte> Mob => MemoryMarshal.CreateSpan<byte>(ref _mob.FixedElementField, 20);

		/// <summary>
		/// Flg_0 to Flg_6 use the same masks as the Fb2 flags, 1 through 64, on the byte at offset
		/// 254. Bit 128 again has no property.
		/// </summary>
		public bool Flg_0
		{
			get
			{
				return Bit.IsSet(_flg, 1L);
			}
			set
			{
				Bit.Set(ref _flg, 1L, value);
			}
		}

		public bool Flg_1
		{
			get
			{
				return Bit.IsSet(_flg, 2L);
			}
			set
			{
				Bit.Set(ref _flg, 2L, value);
			}
		}

		public bool Flg_2
		{
			get
			{
				return Bit.IsSet(_flg, 4L);
			}
			set
			{
				Bit.Set(ref _flg, 4L, value);
			}
		}

		public bool Flg_3
		{
			get
			{
				return Bit.IsSet(_flg, 8L);
			}
			set
			{
				Bit.Set(ref _flg, 8L, value);
			}
		}

		public bool Flg_4
		{
			get
			{
				return Bit.IsSet(_flg, 16L);
			}
			set
			{
				Bit.Set(ref _flg, 16L, value);
			}
		}

		public bool Flg_5
		{
			get
			{
				return Bit.IsSet(_flg, 32L);
			}
			set
			{
				Bit.Set(ref _flg, 32L, value);
			}
		}

		public bool Flg_6
		{
			get
			{
				return Bit.IsSet(_flg, 64L);
			}
			set
			{
				Bit.Set(ref _flg, 64L, value);
			}
		}

		/// <summary>
		/// The raw byte at 255, directly after the flag byte and before Xsecur at 256.
		/// </summary>
		public byte Prg
		{
			get
			{
				return _prg;
			}
			set
			{
				_prg = value;
			}
		}

		public Span<byte> Xsecur => MemoryMarshal.CreateSpan<byte>(ref _xsecur.FixedElementField, 7);

		/// <summary>
		/// Two bytes at 263 and 264. An odd starting offset follows from Xsecur's 7 bytes beginning
		/// at 256.
		/// </summary>
		public ushort Item
		{
			get
			{
				return _item;
			}
			set
			{
				_item = value;
			}
		}

		/// <summary>
		/// Spans all 218 bytes of Sp2Buffer. A value written here stays between Item and Uid
		/// without touching either.
		/// </summary>
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan<byte>(ref _sp2.FixedElementField, 218);

		public uint Uid
		{
			get
			{
				return _uid;
			}
			set
			{
				_uid = value;
			}
		}

		public byte Ledg
		{
			get
			{
				return _ledg;
			}
			set
			{
				_ledg = value;
			}
		}

		/// <summary>
		/// Four bytes at 488 to 491, following the single Ledg byte at 487.
		/// </summary>
		public uint Cust
		{
			get
			{
				return _cust;
			}
			set
			{
				_cust = value;
			}
		}

		public Span<byte> Cont => MemoryMarshal.CreateSpan<byte>(ref _cont.FixedElementField, 10);

		/// <summary>
		/// Six bytes at 502 to 507, between Cont and Ptr4.
		/// </summary>
		public Span<byte> Hire => MemoryMarshal.CreateSpan<byte>(ref _hire.FixedElementField, 6);

		public uint Ptr4
		{
			get
			{
				return _ptr4;
			}
			set
			{
				_ptr4 = value;
			}
		}
	}
}
