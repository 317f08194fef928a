/*
 * Lays out a 512-byte record. Type, Site, Lang and Uid fill the first eight bytes as values. They
 * are followed by the Terms, Display, Url and Sp1 byte ranges, which are read and written through
 * spans.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_URL27
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private byte _site;

		/// <summary>
		/// Lang fills offsets 2 and 3 and Uid fills 4 to 7, so Terms can start at 8. Both are
		/// stored in host byte order.
		/// </summary>
		[FieldOffset(2)]
		private ushort _lang;

		[FieldOffset(4)]
		private uint _uid;

		[FieldOffset(8)]
		private fixed byte _terms[60];

		[FieldOffset(68)]
		private fixed byte _display[120];

		/// <summary>
		/// Url covers offsets 188 to 487, leaving the 24 bytes of Sp1 to close the record at 512.
		/// </summary>
		[FieldOffset(188)]
		private fixed byte _url[300];

		[FieldOffset(488)]
		private fixed byte _sp1[24];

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

		public byte Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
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

		public uint Uid
		{
			get
			{
				return _uid;
			}
			set
			{
				_uid = value;
			}
		}

		public Span<byte> Terms => MemoryMarshal.CreateSpan(ref _terms[0], 60);
		public Span<byte> Display => MemoryMarshal.CreateSpan(ref _display[0], 120);
		public Span<byte> Url => MemoryMarshal.CreateSpan(ref _url[0], 300);
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 24);
	}
}
