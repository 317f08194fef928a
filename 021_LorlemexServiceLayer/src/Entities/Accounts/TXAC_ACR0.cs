/*
 * Defines a 64-byte record made of three 10-byte buffers, a 30-byte filler and a trailing UInt32.
 * Each buffer is exposed as a Span<byte> over the struct's own bytes.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
#pragma warning disable CS0169
#pragma warning disable CS0414
	#region TXAC_ACR0

	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_ACR0
	{
		[FieldOffset(0)] private fixed byte _aref[10];
		[FieldOffset(10)] private fixed byte _cref[10];
		[FieldOffset(20)] private fixed byte _ref[10];
		[FieldOffset(30)] private fixed byte _sp1[30];
		/// <summary>
		/// The three buffers and _sp1 together cover offsets 0–59, so this UInt32 takes the last
		/// four bytes, 60–63, of the 64-byte record.
		/// </summary>
		[FieldOffset(60)] private UInt32 _ptr;

		public Span<byte> Aref => MemoryMarshal.CreateSpan<byte>(ref this._aref[0], 10);
		public Span<byte> Cref => MemoryMarshal.CreateSpan<byte>(ref this._cref[0], 10);
		public Span<byte> Ref => MemoryMarshal.CreateSpan<byte>(ref this._ref[0], 10);
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref this._sp1[0], 30);
		public UInt32 Ptr { get => _ptr; set => _ptr = value; }
	}

	#endregion
#pragma warning restore CS0169
#pragma warning restore CS0414
}
