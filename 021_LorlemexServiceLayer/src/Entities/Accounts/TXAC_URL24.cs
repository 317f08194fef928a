/*
 * Lays out a 512-byte record at fixed offsets: Type and Ebg are read and written as values, and
 * the byte ranges Sp1, Catnos and Sp2 as spans over the record's own storage.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_URL24
	{
		[FieldOffset(0)]
		private byte _type;

		/// <summary>
		/// Ebg fills offsets 1 to 4 with no padding, in host byte order.
		/// </summary>
		[FieldOffset(1)]
		private uint _ebg;

		[FieldOffset(5)]
		private fixed byte _sp1[17];

		[FieldOffset(22)]
		private fixed byte _catnos[20];

		[FieldOffset(42)]
		private fixed byte _sp2[470];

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

		public uint Ebg
		{
			get
			{
				return _ebg;
			}
			set
			{
				_ebg = value;
			}
		}

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 17);
		public Span<byte> Catnos => MemoryMarshal.CreateSpan(ref _catnos[0], 20);
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 470);
	}
}
