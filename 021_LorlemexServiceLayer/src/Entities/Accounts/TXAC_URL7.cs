/*
 * Lays out a 512-byte record whose first 22 bytes share TXAC_URL6's offsets, with Sub_type at
 * offset 6. The rest is split into the Url, Sub_dir, Username and Pword byte ranges, which are
 * read and written through spans.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_URL7
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private byte _lno;

		[FieldOffset(2)]
		private uint _sup;

		[FieldOffset(6)]
		private byte _sub_type;

		[FieldOffset(7)]
		private fixed byte _sp1[15];

		/// <summary>
		/// Url is 300 bytes here rather than 490, so it ends at 321 and Sub_dir's 126 bytes fill
		/// 322 to 447.
		/// </summary>
		[FieldOffset(22)]
		private fixed byte _url[300];

		[FieldOffset(322)]
		private fixed byte _sub_dir[126];

		/// <summary>
		/// Username and Pword take 32 bytes each at 448 and 480, ending exactly at 512.
		/// </summary>
		[FieldOffset(448)]
		private fixed byte _username[32];

		[FieldOffset(480)]
		private fixed byte _pword[32];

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

		public byte Sub_type
		{
			get
			{
				return _sub_type;
			}
			set
			{
				_sub_type = value;
			}
		}

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 15);
		public Span<byte> Url => MemoryMarshal.CreateSpan(ref _url[0], 300);
		public Span<byte> Sub_dir => MemoryMarshal.CreateSpan(ref _sub_dir[0], 126);
		public Span<byte> Username => MemoryMarshal.CreateSpan(ref _username[0], 32);
		public Span<byte> Pword => MemoryMarshal.CreateSpan(ref _pword[0], 32);
	}
}
