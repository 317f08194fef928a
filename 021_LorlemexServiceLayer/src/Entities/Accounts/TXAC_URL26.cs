/*
 * Lays out a 512-byte record with Type, then Delno at offset 1, Sp1 at 7 and a 490-byte Url
 * running from offset 22 to the end of the record.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_URL26
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private fixed byte _delno[6];

		[FieldOffset(7)]
		private fixed byte _sp1[15];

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

		/// <summary>
		/// Writes through these spans change the struct's bytes directly.
		/// </summary>
		public Span<byte> Delno => MemoryMarshal.CreateSpan(ref _delno[0], 6);
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 15);
		public Span<byte> Url => MemoryMarshal.CreateSpan(ref _url[0], 490);
	}
}
