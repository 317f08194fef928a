/*
 * Lays out a 32-byte record with a flag byte, a 15-byte buffer and a uint at the same offsets, 1
 * and 28, as TXAC_CAT1's Des and Catrrn, with bytes 16 to 27 reserved.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 32)]
	internal unsafe struct TXAC_CAT2
	{
		[FieldOffset(0)] private byte _flag;
		[FieldOffset(1)] private fixed byte _des[15];
		[FieldOffset(16)] private fixed byte _sp1[12];
		[FieldOffset(28)] private uint _catrrn;
		
		public byte Flag
		{
			get => _flag;
			set => _flag = value;
		}

		public Span<byte> Des => MemoryMarshal.CreateSpan(ref this._des[0], 15);

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 12);
		
		public uint Catrrn
		{
			get => _catrrn;
			set => _catrrn = value;
		}
	}
}
