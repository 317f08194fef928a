/*
 * Defines a 16-byte record: a 15-byte buffer exposed as a Span<byte> over the struct's own
 * storage, then one byte at offset 15, which fills the declared size exactly.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
#pragma warning disable CS0169
#pragma warning disable CS0414
	#region TXAC_AAG0

	[StructLayout(LayoutKind.Explicit, Size = 16)]
	internal unsafe struct TXAC_AAG0
	{
		[FieldOffset(0)] private fixed byte _des[15];
		[FieldOffset(15)] private byte _sp1;

		public Span<byte> Des => MemoryMarshal.CreateSpan<byte>(ref this._des[0], 15);
		public byte Sp1 { get => _sp1; set => _sp1 = value; }
	}

	#endregion TXAC_AAG0
#pragma warning restore CS0169
#pragma warning restore CS0414
}
