/*
 * Lays out a 512-byte record with Type and Sub as single-byte values. A 20-byte Sp1 and a 490-byte
 * Url from offset 22 follow, both accessed as spans.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_URL5
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private byte _sub;

		[FieldOffset(2)]
		private fixed byte _sp1[20];

		[FieldOffset(22)]
		private fixed byte _url[490];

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

		public byte Sub
		{
			get
			{
				return _sub;
			}
			set
			{
				_sub = value;
			}
		}

		/// <summary>
		/// Sp1 covers offsets 2 to 21.
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 20);
		public Span<byte> Url => MemoryMarshal.CreateSpan(ref _url[0], 490);
	}
}
