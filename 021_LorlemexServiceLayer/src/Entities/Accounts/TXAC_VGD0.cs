/*
 * Lays out a fixed 64-byte block as two raw byte runs, 30 bytes then 34, each exposed as a Span
 * over this instance's memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_VGD0
	{
		[FieldOffset(0)]
		private fixed byte _des[30];

		[FieldOffset(30)]
		private fixed byte _sp1[34];


		// _des

		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);

		// _sp1

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 34);
	}
}
