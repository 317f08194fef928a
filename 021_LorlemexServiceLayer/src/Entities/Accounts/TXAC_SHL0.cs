/*
 * A fixed 64-byte record holding a byte ObjectType, a 32-bit SchemaID, a 32-bit FieldID and a
 * 16-bit Position. These named fields fill bytes 0 to 10, and Sp1 covers 11 to 63.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_SHL0
	{
		[FieldOffset(0)]
		private byte _objectType;

		/// <summary>
		/// The uints at offsets 1 and 5 do not fall on 4-byte boundaries. Explicit layout still
		/// places them at exactly these offsets, with no padding inserted.
		/// </summary>
		[FieldOffset(1)]
		private uint _schemaID;

		[FieldOffset(5)]
		private uint _fieldID;

		[FieldOffset(9)]
		private ushort _position;

		[FieldOffset(11)]
		private fixed byte _sp1[53];

		public byte ObjectType
		{
			get
			{
				return _objectType;
			}
			set
			{
				_objectType = value;
			}
		}

		public uint SchemaID
		{
			get
			{
				return _schemaID;
			}
			set
			{
				_schemaID = value;
			}
		}

		public uint FieldID
		{
			get
			{
				return _fieldID;
			}
			set
			{
				_fieldID = value;
			}
		}

		public ushort Position
		{
			get
			{
				return _position;
			}
			set
			{
				_position = value;
			}
		}

		public Span<byte> Sp1
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sp1[0], 53);
			}
		}
	}
}
