using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The record is 128 bytes. Each Clock takes 7 bytes, as the offsets show (94 to 101 and 101 to
    /// 108), and the spare bytes fill 108 to 128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    struct TXAC_MAN0
    {
		[FieldOffset(0)] uint _id; // ID
		[FieldOffset(4)] unsafe fixed byte _name[30]; // Account management solution name (short name)
		[FieldOffset(34)] unsafe fixed byte _descr[60]; // Description
		/// <summary>
		/// The next field starts at 101, so Clock must stay 7 bytes; any change in its size would
		/// make it overlap _amended_clock.
		/// </summary>
		[FieldOffset(94)] Clock _created_clock; // Created Clock
		[FieldOffset(101)] Clock _amended_clock; // Amended Clock
		[FieldOffset(108)] unsafe fixed byte _sp1[20]; // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later

		public uint Id { get => _id; set => _id = value; } // ID
		public unsafe Span<byte> Name => MemoryMarshal.CreateSpan(ref _name[0], 30); // Account management solution name (short name)
		public unsafe Span<byte> Descr => MemoryMarshal.CreateSpan(ref _descr[0], 60); // Description
		public Clock Created_clock { get => _created_clock; set => _created_clock = value; } // Created Clock
		public Clock Amended_clock { get => _amended_clock; set => _amended_clock = value; } // Amended Clock
		public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 20); // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later
	}
}
