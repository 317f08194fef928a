/*
 * Lays out a 512-byte record of Type, Lno, a 32-bit Sup and Sub in the first seven bytes, then Sp1
 * and Url spans. Url still begins at offset 22.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_URL6
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private byte _lno;

		[FieldOffset(2)]
		private uint _sup;

		/// <summary>
		/// Sub sits at offset 6 because Sup's four unpadded bytes end at 5, which leaves Sp1 only
		/// 15 bytes.
		/// </summary>
		[FieldOffset(6)]
		private byte _sub;

		[FieldOffset(7)]
		private fixed byte _sp1[15];

		[FieldOffset(22)]
		private fixed byte _url[490];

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

		public byte Lno
		{
			get
			{
				return _lno;
			}
			set
			{
				_lno = value;
			}
		}

		public uint Sup
		{
			get
			{
				return _sup;
			}
			set
			{
				_sup = value;
			}
		}

		public byte Sub
		{
			get
			{
				return _sub;
			}
			set
			{
				_sub = value;
			}
		}

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 15);
		public Span<byte> Url => MemoryMarshal.CreateSpan(ref _url[0], 490);
	}
}
