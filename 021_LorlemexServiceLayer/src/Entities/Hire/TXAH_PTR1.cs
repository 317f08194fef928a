/*
 * Maps a fixed 512-byte record, placing each field at an explicit byte offset with no gaps or
 * overlaps. Byte blocks are exposed as spans over the struct's own storage, so writing through a
 * span changes the record in place. Scalar fields use plain get/set properties.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire; 

[StructLayout(LayoutKind.Explicit, Size = 512)]
internal struct TXAH_PTR1 {
	[FieldOffset(0)]
	unsafe fixed byte _sp1[6];
	public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 6);
	[FieldOffset(6)]
	unsafe fixed byte _pno[10];
	public unsafe Span<byte> Pno => MemoryMarshal.CreateSpan(ref _pno[0], 10);
	[FieldOffset(16)]
	private Byte _ttp;
	public Byte Ttp {
		get => _ttp;
		set => _ttp = value;
	}
	[FieldOffset(17)]
	unsafe fixed byte _pds[100];
	public unsafe Span<byte> Pds => MemoryMarshal.CreateSpan(ref _pds[0], 100);
	[FieldOffset(117)]
	unsafe fixed byte _snc[30];
	public unsafe Span<byte> Snc => MemoryMarshal.CreateSpan(ref _snc[0], 30);
	/// <summary>
	/// Mwe starts at byte 147 and Clock at 150, so the layout gives this Date2 value three bytes.
	/// </summary>
	[FieldOffset(147)]
	private Date2 _mwe;
	public Date2 Mwe {
		get => _mwe;
		set => _mwe = value;
	}
	[FieldOffset(150)]
	private UInt16 _clock;
	public UInt16 Clock {
		get => _clock;
		set => _clock = value;
	}
	[FieldOffset(152)]
	private UInt32 _miles;
	public UInt32 Miles {
		get => _miles;
		set => _miles = value;
	}
	[FieldOffset(156)]
	unsafe fixed byte _sp2[327];
	public unsafe Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 327);
	[FieldOffset(483)]
	private UInt32 _uid;
	public UInt32 Uid {
		get => _uid;
		set => _uid = value;
	}
	/// <summary>
	/// Sp3 covers bytes 487 to 511 and ends exactly at the declared size of 512.
	/// </summary>
	[FieldOffset(487)]
	unsafe fixed byte _sp3[25];
	public unsafe Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 25);
}
