/*
 * Fixed-size byte images of payroll parameter records: each struct pins every field to an explicit
 * byte offset, so a whole record takes exactly 128 or 64 bytes, and exposes its parts through
 * properties instead of the raw fields. Multi-byte areas come back as Span<byte> views over the
 * struct's own storage. Single bytes and UInt16 values are plain get/set properties, and flag
 * bytes are split into one bool per bit through the Bit helpers. The four 64-byte layouts share
 * their first 21 bytes (a 15-byte description, a 5-byte code and a type byte), so that prefix sits
 * at the same offsets in each.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
	/// <summary>
	/// The twelve fields before _sp1 take 5 + 11 × 3 = 38 bytes, and the 90-byte _sp1 at offset 38
	/// fills the rest, so 38 + 90 = 128 matches Size; widening any field means moving every later
	/// offset and shrinking _sp1 to keep that sum.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 128, CharSet = CharSet.Ansi)]
	internal unsafe struct TXAP_PAR8 
	{
		[FieldOffset(0)]
		private fixed byte _rndvp[5];

		[FieldOffset(5)]
		private fixed byte _mnc1p[3];

		[FieldOffset(8)]
		private fixed byte _mnc2p[3];

		[FieldOffset(11)]
		private fixed byte _mnc5p[3];

		[FieldOffset(14)]
		private fixed byte _mnc10[3];

		[FieldOffset(17)]
		private fixed byte _mnc20[3];

		[FieldOffset(20)]
		private fixed byte _mnc50[3];

		[FieldOffset(23)]
		private fixed byte _mnc1[3];

		[FieldOffset(26)]
		private fixed byte _mnn5[3];

		[FieldOffset(29)]
		private fixed byte _mnn10[3];

		[FieldOffset(32)]
		private fixed byte _mnn20[3];

		[FieldOffset(35)]
		private fixed byte _mnn50[3];

		[FieldOffset(38)]
		private fixed byte _sp1[90];

		/// <summary>
		/// Each getter builds a span over the fixed buffer inside the instance it is read on, with
		/// the buffer's declared length; writes through the span change that instance's bytes,
		/// while reading it from a copied struct value only reaches the copy.
		/// </summary>
		public Span<byte> Rndvp { get => MemoryMarshal.CreateSpan(ref _rndvp[0], 5); }
		public Span<byte> Mnc1p { get => MemoryMarshal.CreateSpan(ref _mnc1p[0], 3); }
		public Span<byte> Mnc2p { get => MemoryMarshal.CreateSpan(ref _mnc2p[0], 3); }
		public Span<byte> Mnc5p { get => MemoryMarshal.CreateSpan(ref _mnc5p[0], 3); }
		public Span<byte> Mnc10 { get => MemoryMarshal.CreateSpan(ref _mnc10[0], 3); }
		public Span<byte> Mnc20 { get => MemoryMarshal.CreateSpan(ref _mnc20[0], 3); }
		public Span<byte> Mnc50 { get => MemoryMarshal.CreateSpan(ref _mnc50[0], 3); }
		public Span<byte> Mnc1 { get => MemoryMarshal.CreateSpan(ref _mnc1[0], 3); }
		public Span<byte> Mnn5 { get => MemoryMarshal.CreateSpan(ref _mnn5[0], 3); }
		public Span<byte> Mnn10 { get => MemoryMarshal.CreateSpan(ref _mnn10[0], 3); }
		public Span<byte> Mnn20 { get => MemoryMarshal.CreateSpan(ref _mnn20[0], 3); }
		public Span<byte> Mnn50 { get => MemoryMarshal.CreateSpan(ref _mnn50[0], 3); }
		public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 90); }
	}

	/// <summary>
	/// Fields add up as 15 + 5 + 1 + 1 + 5 + 1 + 2 + 34 = 64, filling Size exactly with no overlap
	/// between fields.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 64, CharSet = CharSet.Ansi)]
	internal unsafe struct TXAP_PCD0 
	{
		[FieldOffset(0)]
		private fixed byte _des[15];

		[FieldOffset(15)]
		private fixed byte _code[5];
		[FieldOffset(20)]
		private byte _type;
		[FieldOffset(21)]
		private byte _calcm;

		[FieldOffset(22)]
		private fixed byte _mult[5];
		[FieldOffset(27)]
		private byte _fb1;
		/// <summary>
		/// The UInt16 at offset 28 covers bytes 28 and 29 and is read and written as a plain field,
		/// so its two bytes are in the machine's native byte order.
		/// </summary>
		[FieldOffset(28)]
		private UInt16 _nomac;

		[FieldOffset(30)]
		private fixed byte _sp1[34];

		public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 15); }
		public Span<byte> Code { get => MemoryMarshal.CreateSpan(ref _code[0], 5); }
		public byte Type { get => _type; set => _type = value; }
		public byte Calcm { get => _calcm; set => _calcm = value; }
		public Span<byte> Mult { get => MemoryMarshal.CreateSpan(ref _mult[0], 5); }
		/// <summary>
		/// Each flag property maps to one bit of _fb1 by mask, with Fb1_n passing 1 &lt;&lt; n; for
		/// example Fb1_3 passes 8, the fourth bit from the bottom.
		/// </summary>
		public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }
		public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }
		public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }
		public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }
		public bool Fb1_4 { get => Bit.IsSet(_fb1, 16); set => Bit.Set(ref _fb1, 16, value); }
		public bool Fb1_5 { get => Bit.IsSet(_fb1, 32); set => Bit.Set(ref _fb1, 32, value); }
		public bool Fb1_6 { get => Bit.IsSet(_fb1, 64); set => Bit.Set(ref _fb1, 64, value); }
		public bool Fb1_7 { get => Bit.IsSet(_fb1, 128); set => Bit.Set(ref _fb1, 128, value); }
		public UInt16 Nomac { get => _nomac; set => _nomac = value; }
		public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 34); }
	}

	/// <summary>
	/// Same offsets and sizes as TXAP_PCD0, so a 64-byte record reads the same through either
	/// struct; the one difference is that no property here reads or writes mask 128 of _fb1.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 64, CharSet = CharSet.Ansi)]
	internal unsafe struct TXAP_PCD1 
	{
		[FieldOffset(0)]
		private fixed byte _des[15];

		[FieldOffset(15)]
		private fixed byte _code[5];
		[FieldOffset(20)]
		private byte _type;
		[FieldOffset(21)]
		private byte _calcm;

		[FieldOffset(22)]
		private fixed byte _mult[5];
		[FieldOffset(27)]
		private byte _fb1;
		[FieldOffset(28)]
		private UInt16 _nomac;

		[FieldOffset(30)]
		private fixed byte _sp1[34];

		public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 15); }
		public Span<byte> Code { get => MemoryMarshal.CreateSpan(ref _code[0], 5); }
		public byte Type { get => _type; set => _type = value; }
		public byte Calcm { get => _calcm; set => _calcm = value; }
		public Span<byte> Mult { get => MemoryMarshal.CreateSpan(ref _mult[0], 5); }
		public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }
		public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }
		public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }
		public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }
		public bool Fb1_4 { get => Bit.IsSet(_fb1, 16); set => Bit.Set(ref _fb1, 16, value); }
		public bool Fb1_5 { get => Bit.IsSet(_fb1, 32); set => Bit.Set(ref _fb1, 32, value); }
		public bool Fb1_6 { get => Bit.IsSet(_fb1, 64); set => Bit.Set(ref _fb1, 64, value); }
		public UInt16 Nomac { get => _nomac; set => _nomac = value; }
		public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 34); }
	}

	/// <summary>
	/// After the shared 21-byte prefix this layout holds more fields: _pretx pushes _calcm to
	/// offset 24, and the parts run 3 + 1 + 2 + 2 + 3 + 3 + 4 + 9 bytes, which is 27, up to offset
	/// 48.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 64, CharSet = CharSet.Ansi)]
	internal unsafe struct TXAP_PCD2 
	{
		[FieldOffset(0)]
		private fixed byte _des[15];

		[FieldOffset(15)]
		private fixed byte _code[5];
		[FieldOffset(20)]
		private byte _type;

		[FieldOffset(21)]
		private fixed byte _pretx[3];
		[FieldOffset(24)]
		private byte _calcm;

		[FieldOffset(25)]
		private fixed byte _eepr[2];

		[FieldOffset(27)]
		private fixed byte _erpr[2];

		[FieldOffset(29)]
		private fixed byte _eefrc[3];

		[FieldOffset(32)]
		private fixed byte _erfrc[3];

		[FieldOffset(35)]
		private fixed byte _maxpy[4];

		[FieldOffset(39)]
		private fixed byte _scono[9];
		/// <summary>
		/// The offsets 48 and 51 leave three bytes for each Date2, so a Date2 wider than that would
		/// overlap _stdte or _flag.
		/// </summary>
		[FieldOffset(48)]
		private Date2 _scdte;
		[FieldOffset(51)]
		private Date2 _stdte;
		[FieldOffset(54)]
		private byte _flag;
		/// <summary>
		/// _nomea, _nomla and _sacde start at the odd offsets 55, 57 and 59, which explicit layout
		/// permits; each spans two bytes in native order, and the last one ends at byte 60.
		/// </summary>
		[FieldOffset(55)]
		private UInt16 _nomea;
		[FieldOffset(57)]
		private UInt16 _nomla;
		[FieldOffset(59)]
		private UInt16 _sacde;

		/// <summary>
		/// Bytes 61 to 63 are the spare tail, 64 − 61 = 3, bringing the record to its fixed Size.
		/// </summary>
		[FieldOffset(61)]
		private fixed byte _sp1[3];

		public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 15); }
		public Span<byte> Code { get => MemoryMarshal.CreateSpan(ref _code[0], 5); }
		public byte Type { get => _type; set => _type = value; }
		public Span<byte> Pretx { get => MemoryMarshal.CreateSpan(ref _pretx[0], 3); }
		public byte Calcm { get => _calcm; set => _calcm = value; }
		public Span<byte> Eepr { get => MemoryMarshal.CreateSpan(ref _eepr[0], 2); }
		public Span<byte> Erpr { get => MemoryMarshal.CreateSpan(ref _erpr[0], 2); }
		public Span<byte> Eefrc { get => MemoryMarshal.CreateSpan(ref _eefrc[0], 3); }
		public Span<byte> Erfrc { get => MemoryMarshal.CreateSpan(ref _erfrc[0], 3); }
		public Span<byte> Maxpy { get => MemoryMarshal.CreateSpan(ref _maxpy[0], 4); }
		public Span<byte> Scono { get => MemoryMarshal.CreateSpan(ref _scono[0], 9); }
		public Date2 Scdte { get => _scdte; set => _scdte = value; }
		public Date2 Stdte { get => _stdte; set => _stdte = value; }
		/// <summary>
		/// Only masks 1 through 16 have properties, so bits 32, 64 and 128 of _flag cannot be
		/// reached through this struct.
		/// </summary>
		public bool Flag_0 { get => Bit.IsSet(_flag, 1); set => Bit.Set(ref _flag, 1, value); }
		public bool Flag_1 { get => Bit.IsSet(_flag, 2); set => Bit.Set(ref _flag, 2, value); }
		public bool Flag_2 { get => Bit.IsSet(_flag, 4); set => Bit.Set(ref _flag, 4, value); }
		public bool Flag_3 { get => Bit.IsSet(_flag, 8); set => Bit.Set(ref _flag, 8, value); }
		public bool Flag_4 { get => Bit.IsSet(_flag, 16); set => Bit.Set(ref _flag, 16, value); }
		public UInt16 Nomea { get => _nomea; set => _nomea = value; }
		public UInt16 Nomla { get => _nomla; set => _nomla = value; }
		public UInt16 Sacde { get => _sacde; set => _sacde = value; }
		public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 3); }
	}

	//PCD9 
	[StructLayout(LayoutKind.Explicit, Size = 64, CharSet = CharSet.Ansi)]
	internal unsafe struct TXAP_PCD9 
	{
		/// <summary>
		/// Keeps only the shared description, code and type prefix, so these three parts sit where
		/// the other 64-byte layouts keep them.
		/// </summary>
		[FieldOffset(0)]
		private fixed byte _des[15];

		[FieldOffset(15)]
		private fixed byte _code[5];
		[FieldOffset(20)]
		private byte _type;

		[FieldOffset(21)]
		private fixed byte _sp1[43];

		public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 15); }
		public Span<byte> Code { get => MemoryMarshal.CreateSpan(ref _code[0], 5); }
		public byte Type { get => _type; set => _type = value; }
		/// <summary>
		/// Covers bytes 21 to 63, 21 + 43 = 64, the whole record after the prefix.
		/// </summary>
		public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 43); }
	}
}
