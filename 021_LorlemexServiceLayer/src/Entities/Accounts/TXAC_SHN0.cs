/*
 * A fixed 128-byte record holding three single-byte fields, a 32-bit Object_id at offset 3 and a
 * 100-byte Value block, with Sp1 filling bytes 107 to 127. Scalars are properties, and byte blocks
 * are spans over the struct's own storage.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal unsafe struct TXAC_SHN0
	{
		[FieldOffset(0)]
		private byte _object_type;

		[FieldOffset(1)]
		private byte _record_type;

		[FieldOffset(2)]
		private byte _lang;

		[FieldOffset(3)]
		private uint _object_id;

		[FieldOffset(7)]
		private fixed byte _value[100];

		[FieldOffset(107)]
		private fixed byte _sp1[21];

		public byte Object_type
		{
			get
			{
				return _object_type;
			}
			set
			{
				_object_type = value;
			}
		}

		public byte Record_type
		{
			get
			{
				return _record_type;
			}
			set
			{
				_record_type = value;
			}
		}

		public byte Lang
		{
			get
			{
				return _lang;
			}
			set
			{
				_lang = value;
			}
		}

		public uint Object_id
		{
			get
			{
				return _object_id;
			}
			set
			{
				_object_id = value;
			}
		}

		/// <summary>
		/// At 100 bytes, Value is the largest block in the record. Copying a longer source into
		/// this span throws, and a shorter one leaves the tail bytes unchanged.
		/// </summary>
		public Span<byte> Value
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _value[0], 100);
			}
		}

		public Span<byte> Sp1
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sp1[0], 21);
			}
		}
	}
}
