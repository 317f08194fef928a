/*
 * A fixed 256-byte record made only of byte blocks at explicit offsets: a 15-byte Des, 41 bytes of
 * Sp1, two 48-byte blocks, a 4-byte Pm25 and 100 bytes of Sp2 ending at byte 255. Each block is
 * read and written as a span over this instance.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 256)]
	internal unsafe struct TXAC_SGD0
	{
		[FieldOffset(0)]
		private fixed byte _des[15];

		[FieldOffset(15)]
		private fixed byte _sp1[41];

		[FieldOffset(56)]
		private fixed byte _pty[48];

		[FieldOffset(104)]
		private fixed byte _ply[48];

		/// <summary>
		/// Pm25 is four raw bytes, not a uint. Any number kept here has to be encoded and decoded
		/// by the caller.
		/// </summary>
		[FieldOffset(152)]
		private fixed byte _pm25[4];

		[FieldOffset(156)]
		private fixed byte _sp2[100];

		public Span<byte> Des
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _des[0], 15);
			}
		}

		public Span<byte> Sp1
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sp1[0], 41);
			}
		}

		public Span<byte> Pty
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _pty[0], 48);
			}
		}

		public Span<byte> Ply
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _ply[0], 48);
			}
		}

		public Span<byte> Pm25
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _pm25[0], 4);
			}
		}

		public Span<byte> Sp2
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sp2[0], 100);
			}
		}
	}
}
