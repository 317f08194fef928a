/*
 * Lays out a 512-byte record holding Type, two 16-bit values Eat and Lang at offsets 1 and 3, a
 * 15-byte Des span, the byte _fb1 and a 491-byte Sp1 tail.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_URL28
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private ushort _eat;

		[FieldOffset(3)]
		private ushort _lang;

		[FieldOffset(5)]
		private fixed byte _des[15];

		[FieldOffset(20)]
		private byte _fb1;

		[FieldOffset(21)]
		private fixed byte _sp1[491];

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

		public ushort Eat
		{
			get
			{
				return _eat;
			}
			set
			{
				_eat = value;
			}
		}

		public ushort Lang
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

		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);

		/// <summary>
		/// Exposes only mask 1 of _fb1 at offset 20, passing that mask to the Bit helpers. The
		/// byte's other bits have no accessor here.
		/// </summary>
		public bool Fb1_0
		{
			get
			{
				return Bit.IsSet(_fb1, 0x1L);
			}
			set
			{
				Bit.Set(ref _fb1, 1L, value);
			}
		}

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 491);
	}
}
