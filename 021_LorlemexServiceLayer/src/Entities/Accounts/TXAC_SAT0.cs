using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// Represents a TXAC_SAT (atts.) row
	/// Stored in account code file.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_SAT0
	{
		/// <summary>
		/// This ushort starts the 64-byte row. Offsets 0 to 3 hold the attribute and value words,
		/// and the description follows at offset 4.
		/// </summary>
		[FieldOffset(0)]
		private ushort _att;
        
		/// <summary>bit 0 individual allocation, bit 1 full sale, bit 2 full 21, bit 3 not reallocated</summary>
		[FieldOffset(2)]
		private ushort _val;
        
		/// <summary>Account code description, format size end</summary>
		[FieldOffset(4)]
		private fixed byte _des[30];
        
		/// <summary>Lang. code</summary>
		[FieldOffset(34)]
		private byte _lan;
        
		/// <summary>SIR for sales rankings - top down</summary>
		[FieldOffset(35)]
		private ushort _seq;
        
		/// <summary>Chart colour description (see enum chart_colour_nos in call/call.h</summary>
		[FieldOffset(37)]
		private uint _colour;
        
		/// <summary>Spare</summary>
		[FieldOffset(41)]
		private fixed byte _sp1[23];
        
		public ushort Att
		{
			get => _att;
			set => _att = value;
		}
        
		/// <summary>bit 0 individual allocation, bit 1 full sale, bit 2 full 21, bit 3 not reallocated</summary>
		public ushort Val
		{
			// Only bits 0 to 3 have a documented meaning. For example, a value of 5 means
			// individual allocation plus full 21.
			get => _val;
			set => _val = value;
		}
        
		/// <summary>Account code description, format size end</summary>
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);
        
		/// <summary>Lang. code</summary>
		public byte Lan
		{
			get => _lan;
			set => _lan = value;
		}
        
		/// <summary>SIR for sales rankings - top down</summary>
		public ushort Seq
		{
			// This ushort sits at offset 35, an odd offset. It relies on the explicit layout and
			// does not follow natural alignment.
			get => _seq;
			set => _seq = value;
		}
        
		/// <summary>Chart colour description (see enum chart_colour_nos in call/call.h</summary>
		public uint Colour
		{
			// This four-byte value occupies offsets 37 to 40, which is also unaligned. The 23
			// spare bytes after it end exactly at the row size of 64.
			get => _colour;
			set => _colour = value;
		}
        
		/// <summary>Spare</summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 23);
	}
}
