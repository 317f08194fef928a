/*
 * Lays out a fixed 16-byte record: a 15-byte block at offsets 0–14, exposed as a span, and a
 * single byte at offset 15.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Hire; 

[StructLayout(LayoutKind.Explicit, Size = 16)]
internal struct TXAH_PSD0 {
	[FieldOffset(0)]
	unsafe fixed byte _des[15];
	public unsafe Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);
	[FieldOffset(15)]
	private Byte _sp1;
	public Byte Sp1 {
		get => _sp1;
		set => _sp1 = value;
	}
}
