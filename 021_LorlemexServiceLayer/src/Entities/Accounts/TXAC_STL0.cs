using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// Kompensation of OP and post
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal unsafe struct TXAC_STL0
	{
		/// Type of document
		[FieldOffsetAttribute(0)]
		private byte _type;
		/// Doc.-Nr./agreem.
		[FieldOffsetAttribute(1)]
		private fixed byte _stkref[10];
		/// Part of the line for retaining information from OP/CxP
		[FieldOffsetAttribute(11)]
		public TXAC_STL0_LINKED linked;
		/// Spare fields, 128 Bytes TOTAL
		[FieldOffsetAttribute(64)]
		private fixed byte _sp1[64];

		/// Type of document
		public byte Type { get => _type; set => _type = value; }
		/// Doc.-Nr./agreem.
		public Span<byte> Stkref
		{
			// The span aliases this record's own bytes, so writes through it change the record
			// directly. It stays valid only while this struct instance lives, and a copied struct
			// yields spans over the copy.
			get
			{
				// Covers bytes 1 to 10 of the record, right after the single type byte.
				return MemoryMarshal.CreateSpan(ref _stkref[0], 10);
			}
		}
		/// Spare fields, 128 Bytes TOTAL
		public Span<byte> Sp1
		{
			// This span also aliases the record's memory, the same way as Stkref.
			get
			{
				// Covers bytes 64 to 127, which pads the record to its fixed 128-byte size.
				return MemoryMarshal.CreateSpan(ref _sp1[0], 64);
			}
		}

		/// <summary>
		/// Occupies bytes 11 to 63 of the record (11 + 53 = 64), so Sp1 starts right where this
		/// block ends.
		/// </summary>
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 53)]
		public unsafe struct TXAC_STL0_LINKED
		{

			/// <summary>
			/// This is the only member at offset 0 and it fills all 53 bytes, so the block is read
			/// only through this view.
			/// </summary>
			[System.Runtime.InteropServices.FieldOffsetAttribute(0)]
			public TXAC_STL0_LINKED_WRTY wrty;

			/// <summary>
			/// Its 10-byte reference plus 43 spare bytes must total exactly 53 to match the
			/// enclosing size.
			/// </summary>
			[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 53)]
			public unsafe struct TXAC_STL0_LINKED_WRTY
			{

				/// Pack.-Stk-Nr./agreem.
				[System.Runtime.InteropServices.FieldOffsetAttribute(0)]
				private fixed byte _wrty_pack_stkrf[10];

				/// data from debit
				[System.Runtime.InteropServices.FieldOffsetAttribute(10)]
				private fixed byte _spare[43];

				/// Pack.-Stk-Nr./agreem.
				public Span<byte> Wrty_pack_stkrf
				{
					// The span points into the nested struct, so it writes into the outer record
					// only when reached by reference through linked.
					get
					{
						// Covers record bytes 11 to 20, the first 10 bytes of the linked block.
						return MemoryMarshal.CreateSpan(ref _wrty_pack_stkrf[0], 10);
					}
				}
				/// data from debit
				public Span<byte> Spare
				{
					// The span aliases the same memory, in the same way as Wrty_pack_stkrf.
					get
					{
						// Covers record bytes 21 to 63, the rest of the 53-byte block.
						return MemoryMarshal.CreateSpan(ref _spare[0], 43);
					}
				}

			}

		}

	}
}
