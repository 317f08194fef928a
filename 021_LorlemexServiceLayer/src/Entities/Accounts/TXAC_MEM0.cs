using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The record is 64 bytes. The uints at offsets 0 and 5 and the ushort at 9 sit unaligned, and
    /// each Date2 takes 3 bytes (11, 14 and 17 before _time at 20).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    struct TXAC_MEM0
    {
		[FieldOffset(0)] uint _camno; // Isam Record No for Header
		[FieldOffset(4)] byte _lno; // Account Location No
		/// <summary>
		/// The customer number begins at offset 5, straight after the one-byte location number,
		/// with no padding between them.
		/// </summary>
		[FieldOffset(5)] uint _cusno; // Customer no required for OE
		[FieldOffset(9)] ushort _conno; // Customer Consignment number (1 id;conno) // CHR(2)
		/// <summary>
		/// Each Date2 must stay 3 bytes wide, or the fields after it will overlap.
		/// </summary>
		[FieldOffset(11)] Date2 _sdate; // Movement Setup Date
		[FieldOffset(14)] Date2 _cdate; // Movement Cycle Date
		[FieldOffset(17)] Date2 _last; // Last Movement Processed On
		/// <summary>
		/// The time is two raw bytes, and decoding it is left to the caller.
		/// </summary>
		[FieldOffset(20)] unsafe fixed byte _time[2]; // Last Movement Time Processed
		/// <summary>
		/// Only bit 0 of _flags has an accessor, even though the comment lists two meanings.
		/// </summary>
		[FieldOffset(22)] byte _flags; // Stock Control at Account Location (1 en))
                                       // Show onhand’s below buffer or minimum at this location (user specific). 
		[FieldOffset(23)] unsafe fixed byte _lcref[10]; // Last Proof Reference
		/// <summary>
		/// The spare bytes run from 33 to 64, so new fields have to come out of these 31 bytes.
		/// </summary>
		[FieldOffset(33)] unsafe fixed byte _sp1[31]; // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later

		public uint Camno { get => _camno; set => _camno = value; } // Isam Record No for Header
		public byte Lno { get => _lno; set => _lno = value; } // Account Location No
		public uint Cusno { get => _cusno; set => _cusno = value; } // Customer no required for OE
		public ushort Conno { get => _conno; set => _conno = value; } // Customer Consignment number (1 id;conno) // CHR(2)
		public Date2 Sdate { get => _sdate; set => _sdate = value; } // Movement Setup Date
		public Date2 Cdate { get => _cdate; set => _cdate = value; } // Movement Cycle Date
		public Date2 Last { get => _last; set => _last = value; } // Last Movement Processed On
		public unsafe Span<byte> Time => MemoryMarshal.CreateSpan(ref _time[0], 2); // Last Movement Time Processed
		// Stock Control at Account Location (1 en))
		// Show onhand’s below buffer or minimum at this location (user specific). 
		public bool Flags_0 { get => Bit.IsSet(_flags, 0b1 << 0); set => Bit.Set(ref _flags, 0b1 << 0, value); }
		public unsafe Span<byte> Lcref => MemoryMarshal.CreateSpan(ref _lcref[0], 10); // Last Proof Reference
		public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 31); // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later
	}
}
