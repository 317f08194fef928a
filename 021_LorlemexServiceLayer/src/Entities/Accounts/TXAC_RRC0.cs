using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// Represents a TXAC_AC_RRC (refcode) row
	/// Stored in account code file.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal unsafe struct TXAC_RRC0
	{
		/// <summary>Account code description. (format size end)</summary>
		[FieldOffset(0)]
		private fixed byte _des[30];
        
		/// <summary>
		/// Offsets 0 to 31 are fixed by the file format: the 30-byte description ends at 29, so
		/// these two single bytes fill offsets 30 and 31.
		/// </summary>
		[FieldOffset(30)]
		private byte _ca_equiv;
        
		/// <summary>
		/// This byte closes the 32-byte header. The 96 spare bytes that follow bring the row to
		/// exactly 128 bytes.
		/// </summary>
		[FieldOffset(31)]
		private byte _amazon_equiv;
        
		/// <summary> Spare, set to 0.</summary>
		[FieldOffset(32)]
		private fixed byte _sp1[96];
        
		/// <summary>Account code description. (format size end)</summary>
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);
        
		/// <summary>
		/// This reads and writes the stored byte directly, with no translation or validation.
		/// </summary>
		public byte Ca_equiv
		{
			get => _ca_equiv;
			set => _ca_equiv = value;
		}
        
		public byte Amazon_equiv
		{
			get => _amazon_equiv;
			set => _amazon_equiv = value;
		}
        
		/// <summary> Spare, set to 0.</summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 96);
	}
}
