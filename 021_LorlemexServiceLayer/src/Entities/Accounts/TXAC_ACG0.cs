/*
 * Defines a 64-byte record holding a byte, a UInt32 and a UInt16 at fixed offsets, with a trailing
 * filler exposed as a span.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
#pragma warning disable CS0169
#pragma warning disable CS0414
	#region TXAC_ACG0

	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_ACG0
	{
		[FieldOffset(0)] private byte _lno;
		/// <summary>
		/// This field starts at offset 1, straight after the one-byte _lno, so it is not on a
		/// four-byte boundary. _grp follows at 5, and the filler at 7 adds 57 bytes for 64 in
		/// total.
		/// </summary>
		[FieldOffset(1)] private UInt32 _acno;
		[FieldOffset(5)] private UInt16 _grp;
		[FieldOffset(7)] private fixed byte _sp1[57];

		public byte Lno { get => _lno; set => _lno = value; }
		public UInt32 Acno { get => _acno; set => _acno = value; }
		public UInt16 Grp { get => _grp; set => _grp = value; }
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref this._sp1[0], 57);
	}

	#endregion
#pragma warning restore CS0169
#pragma warning restore CS0414
}
