/*
 * Maps a fixed 128-byte record onto a struct, placing each field at an explicit byte offset so the
 * struct's memory matches the record image byte for byte. Fixed byte buffers are exposed as spans
 * over the struct's own storage, so writing through a span changes the record in place. Single
 * bytes, the two uint fields and the two Date2 fields use plain get and set. One byte packs five
 * flags that are read and written through Bit.
 */
using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// The fields run back to back from offset 0 to 127 with no gaps, so Size = 128 matches their
	/// total length. Moving any field shifts the record image.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal unsafe struct TXAC_ETS0
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private fixed byte _oldaccno[4];

		[FieldOffset(5)]
		private fixed byte _docrf[6];

		[FieldOffset(11)]
		private fixed byte _com[8];

		[FieldOffset(19)]
		private fixed byte _codis[2];

		[FieldOffset(21)]
		private byte _xcodis3;

		[FieldOffset(22)]
		private fixed byte _docref[18];

		[FieldOffset(40)]
		private fixed byte _value[5];

		[FieldOffset(45)]
		private fixed byte _dtc[3];

		[FieldOffset(48)]
		private byte _notc;

		[FieldOffset(49)]
		private fixed byte _mass[5];

		[FieldOffset(54)]
		private fixed byte _sup[5];

		[FieldOffset(59)]
		private fixed byte _eccc[2];

		[FieldOffset(61)]
		private byte _xmot;

		[FieldOffset(62)]
		private fixed byte _coo[3];

		[FieldOffset(65)]
		private fixed byte _cmmnt[20];

		/// <summary>
		/// The offsets leave three bytes each for _datot at 85 and _datla at 88, which is where
		/// _name at 91 begins.
		/// </summary>
		[FieldOffset(85)]
		private Date2 _datot;

		[FieldOffset(88)]
		private Date2 _datla;

		[FieldOffset(91)]
		private fixed byte _name[8];

		[FieldOffset(99)]
		private fixed byte _vatno[15];

		[FieldOffset(114)]
		private byte _perno;

		[FieldOffset(115)]
		private byte _yerno;

		[FieldOffset(116)]
		private byte _ledno;

		/// <summary>
		/// _acno spans offsets 117 to 120 and _tuid spans 121 to 124, so both uints sit at offsets
		/// that are not multiples of four. Explicit layout permits this.
		/// </summary>
		[FieldOffset(117)]
		private uint _acno;

		[FieldOffset(121)]
		private uint _tuid;

		[FieldOffset(125)]
		private byte _fb1;

		[FieldOffset(126)]
		private byte _vrf;

		[FieldOffset(127)]
		private byte _loc;

		public byte Type { get => _type; set => _type = value; }

		/// <summary>
		/// The span points into this struct instance. If it is taken from a copy, such as a struct
		/// returned by value, writes through it change only that copy.
		/// </summary>
		public Span<byte> Oldaccno => MemoryMarshal.CreateSpan(ref _oldaccno[0], 4);

		public Span<byte> Docrf => MemoryMarshal.CreateSpan(ref _docrf[0], 6);

		public Span<byte> Com => MemoryMarshal.CreateSpan(ref _com[0], 8);

		public Span<byte> Codis => MemoryMarshal.CreateSpan(ref _codis[0], 2);

		public byte Xcodis3 { get => _xcodis3; set => _xcodis3 = value; }

		public Span<byte> Docref => MemoryMarshal.CreateSpan(ref _docref[0], 18);

		public Span<byte> Value => MemoryMarshal.CreateSpan(ref _value[0], 5);

		public Span<byte> Dtc => MemoryMarshal.CreateSpan(ref _dtc[0], 3);

		public byte Notc { get => _notc; set => _notc = value; }

		public Span<byte> Mass => MemoryMarshal.CreateSpan(ref _mass[0], 5);

		public Span<byte> Sup => MemoryMarshal.CreateSpan(ref _sup[0], 5);

		public Span<byte> Eccc => MemoryMarshal.CreateSpan(ref _eccc[0], 2);

		public byte Xmot { get => _xmot; set => _xmot = value; }

		public Span<byte> Coo => MemoryMarshal.CreateSpan(ref _coo[0], 3);

		public Span<byte> Cmmnt => MemoryMarshal.CreateSpan(ref _cmmnt[0], 20);

		public Date2 Datot { get => _datot; set => _datot = value; }

		public Date2 Datla { get => _datla; set => _datla = value; }

		public Span<byte> Name => MemoryMarshal.CreateSpan(ref _name[0], 8);

		public Span<byte> Vatno => MemoryMarshal.CreateSpan(ref _vatno[0], 15);

		public byte Perno { get => _perno; set => _perno = value; }

		public byte Yerno { get => _yerno; set => _yerno = value; }

		public byte Ledno { get => _ledno; set => _ledno = value; }

		public uint Acno { get => _acno; set => _acno = value; }

		public uint Tuid { get => _tuid; set => _tuid = value; }

		/// <summary>
		/// The masks are 1, 2, 4, 8 and 16, so Fb1_0 through Fb1_4 cover bits 0 to 4. The bits for
		/// 32, 64 and 128 have no accessor here.
		/// </summary>
		public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }

		public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }

		public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }

		public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }

		public bool Fb1_4 { get => Bit.IsSet(_fb1, 16); set => Bit.Set(ref _fb1, 16, value); }

		public byte Vrf { get => _vrf; set => _vrf = value; }

		public byte Loc { get => _loc; set => _loc = value; }
	}
}
