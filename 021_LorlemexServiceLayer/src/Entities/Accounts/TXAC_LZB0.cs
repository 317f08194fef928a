using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The record is 256 bytes: 1 byte of location, 2 of zone and two 10-byte bin bounds take 23
    /// bytes, and the 233 spare bytes fill the rest.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    struct TXAC_LZB0
    {
		[FieldOffset(0)] byte _loc; // Account Location number
		/// <summary>
		/// This ushort begins at offset 1 with no alignment padding after the location byte.
		/// </summary>
		[FieldOffset(1)] ushort _zone; // Account Bin Zone number (in this account location)

		/// <summary>
		/// The lower and upper bins are raw bytes, so any range check between them has to compare
		/// the bytes; no ordering is enforced here.
		/// </summary>
		[FieldOffset(3)] unsafe fixed byte _l_bin[10]; // Lower Bin value – Alphanumeric

		[FieldOffset(13)] unsafe fixed byte _u_bin[10]; // Upper Bin value – Alphanumeric

		[FieldOffset(23)] unsafe fixed byte _sp1[233]; // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later

		public byte Loc { get => _loc; set => _loc = value; } // Account Location number
		public ushort Zone { get => _zone; set => _zone = value; } // Account Bin Zone number (in this account location)
		public unsafe Span<byte> L_bin => MemoryMarshal.CreateSpan(ref _l_bin[0], 10); // Lower Bin value – Alphanumeric
		public unsafe Span<byte> U_bin => MemoryMarshal.CreateSpan(ref _u_bin[0], 10); // Upper Bin value – Alphanumeric
		public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 233); // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later
	}
}
