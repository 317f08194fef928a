using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The record is 64 bytes: a 15-byte reason text and 49 spare bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    struct TXAC_NGD0
    {
		/// <summary>
		/// The reason is a raw 15-byte buffer with no length field, so padding is up to the writer.
		/// </summary>
		[FieldOffset(0)] unsafe fixed byte _des[15]; // Non stock reason – Alphanumeric

		[FieldOffset(15)] unsafe fixed byte _sp1[49]; // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later

		public unsafe Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15); // Non stock reason – Alphanumeric
		public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 49); // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later
	}
}
