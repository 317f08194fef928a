/*
 * Lays out a 512-byte record with Type, Site and a 32-bit Buid in the first six bytes. These are
 * followed by a 250-byte Url, a 76-byte Sp1 and three 60-byte overlay lines that end the record.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_URL29
	{
		[FieldOffset(0)]
		private byte _type;

		[FieldOffset(1)]
		private byte _site;

		/// <summary>
		/// Buid occupies offsets 2 to 5 without padding, so Url can start at offset 6.
		/// </summary>
		[FieldOffset(2)]
		private uint _buid;

		[FieldOffset(6)]
		private fixed byte _url[250];

		[FieldOffset(256)]
		private fixed byte _sp1[76];

		/// <summary>
		/// The three overlay lines sit back to back at 332, 392 and 452. Since 452 + 60 = 512, they
		/// end exactly at the record size.
		/// </summary>
		[FieldOffset(332)]
		private fixed byte _overlay_line1[60];

		[FieldOffset(392)]
		private fixed byte _overlay_line2[60];

		[FieldOffset(452)]
		private fixed byte _overlay_line3[60];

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

		public uint Buid
		{
			get
			{
				return _buid;
			}
			set
			{
				_buid = value;
			}
		}

		public Span<byte> Url => MemoryMarshal.CreateSpan(ref _url[0], 250);
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 76);
		public Span<byte> Overlay_line1 => MemoryMarshal.CreateSpan(ref _overlay_line1[0], 60);
		public Span<byte> Overlay_line2 => MemoryMarshal.CreateSpan(ref _overlay_line2[0], 60);
		public Span<byte> Overlay_line3 => MemoryMarshal.CreateSpan(ref _overlay_line3[0], 60);
	}
}
