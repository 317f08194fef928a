/*
 * Lays out a 512-byte record whose only typed value is Type. Stk_line, Sp1, Stkline_des and Sp2
 * are exposed as spans, so callers encode and decode those bytes themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_URL25
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private fixed byte _stk_line[10];

		[FieldOffset(11)]
		private fixed byte _sp1[11];

		[FieldOffset(22)]
		private fixed byte _stkline_des[60];

		[FieldOffset(82)]
		private fixed byte _sp2[430];

		public byte Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		/// <summary>
		/// Each span length equals its buffer size. CreateSpan does not check this, so a larger
		/// count would reach into the next field.
		/// </summary>
		public Span<byte> Stk_line => MemoryMarshal.CreateSpan(ref _stk_line[0], 10);
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 11);
		public Span<byte> Stkline_des => MemoryMarshal.CreateSpan(ref _stkline_des[0], 60);
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 430);
	}
}
