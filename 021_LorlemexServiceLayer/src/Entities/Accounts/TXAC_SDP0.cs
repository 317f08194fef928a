/*
 * A fixed 64-byte record holding a type byte, two 32-bit numbers at offsets 1 and 5, and a 10-byte
 * block at 9, with Sp1 filling bytes 19 to 63. Scalars are properties, and the byte blocks are
 * spans over the struct's own memory.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_SDP0
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private uint _pmf_no;

		[FieldOffset(5)]
		private uint _vgd;

		[FieldOffset(9)]
		private fixed byte _stk_ref[10];

		[FieldOffset(19)]
		private fixed byte _sp1[45];

		public byte Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		public uint Pmf_no
		{
			get
			{
				return _pmf_no;
			}
			set
			{
				_pmf_no = value;
			}
		}

		public uint Vgd
		{
			get
			{
				return _vgd;
			}
			set
			{
				_vgd = value;
			}
		}

		public Span<byte> Stk_ref
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _stk_ref[0], 10);
			}
		}

		public Span<byte> Sp1
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sp1[0], 45);
			}
		}
	}
}
