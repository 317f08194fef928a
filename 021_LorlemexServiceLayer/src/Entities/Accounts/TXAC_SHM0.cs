/*
 * A fixed 64-byte record holding a 32-bit SchemaID, an ObjectType byte and a 30-byte Name at
 * explicit offsets, with Sp1 filling bytes 35 to 63. Name is a span over this instance, so writing
 * to it edits the record in place.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_SHM0
	{
		[FieldOffset(0)]
		private uint _schemaID;

		[FieldOffset(4)]
		private byte _objectType;

		[FieldOffset(5)]
		private fixed byte _name[30];

		[FieldOffset(35)]
		private fixed byte _sp1[29];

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

		public Span<byte> Name
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _name[0], 30);
			}
		}

		public Span<byte> Sp1
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sp1[0], 29);
			}
		}
	}
}
