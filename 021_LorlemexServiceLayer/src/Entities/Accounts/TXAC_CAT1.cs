/*
 * Lays out another 32-byte record: a type byte, a 15-byte buffer at offsets 1 to 15, five
 * single-byte values at 16 to 20, a flag byte, a uint at 22, two reserved bytes and a uint at 28.
 * Scalars have plain accessors, and the buffers are spans over the struct's own storage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 32)]
	internal unsafe struct TXAC_CAT1
	{
		[FieldOffset(0)] private byte _type;
		[FieldOffset(1)] private fixed byte _des[15];
		[FieldOffset(16)] private byte _sales;
		[FieldOffset(17)] private byte _telesales;
		[FieldOffset(18)] private byte _services;
		[FieldOffset(19)] private byte _randd;
		[FieldOffset(20)] private byte _accounts;
		[FieldOffset(21)] private byte _flags;
		/// <summary>
		/// Offset 22 is not a multiple of four, but explicit layout still places the uint there,
		/// with its four bytes (22 to 25) in host byte order.
		/// </summary>
		[FieldOffset(22)] private uint _defel;
		[FieldOffset(26)] private fixed byte _sp1[2];
		[FieldOffset(28)] private uint _catrrn;
		
		public byte Type
		{
			get => _type;
			set => _type = value;
		}

		public Span<byte> Des => MemoryMarshal.CreateSpan(ref this._des[0], 15);
		
		public byte Sales
		{
			get => _sales;
			set => _sales = value;
		}
		
		public byte Telesales
		{
			get => _telesales;
			set => _telesales = value;
		}
		
		public byte Services
		{
			get => _services;
			set => _services = value;
		}
		
		public byte Randd
		{
			get => _randd;
			set => _randd = value;
		}
		
		public byte Accounts
		{
			get => _accounts;
			set => _accounts = value;
		}
		
		/// <summary>
		/// Flags_0, Flags_1 and Flags_2 pass 1, 2 and 4 to the Bit helpers, a distinct power of two
		/// each within _flags, and the remaining five bits have no accessor here.
		/// </summary>
		public bool Flags_0
		{
			get => Bit.IsSet(_flags, 1);
			set => Bit.Set(ref _flags, 1, value);
		}

		public bool Flags_1
		{
			get => Bit.IsSet(_flags, 2);
			set => Bit.Set(ref _flags, 2, value);
		}

		public bool Flags_2
		{
			get => Bit.IsSet(_flags, 4);
			set => Bit.Set(ref _flags, 4, value);
		}

		public uint Defel
		{
			get => _defel;
			set => _defel = value;
		}

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 2);
		
		public uint Catrrn
		{
			get => _catrrn;
			set => _catrrn = value;
		}
	}
}
