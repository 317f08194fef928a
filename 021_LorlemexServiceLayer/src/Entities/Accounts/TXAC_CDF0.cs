/*
 * Lays out a fixed 128-byte record whose fields sit at exact byte offsets. Two public nested
 * unions, oref at offset 1 and udata at offset 17, each give several views over the same bytes.
 * Nothing inside them records which view was last written, so the caller must pick the right one.
 * Scalar properties return copies, while the Span properties and the public oref and udata fields
 * reach this instance's own storage.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_CDF0
    {
        /// <summary>
        /// Ten-byte union in which every member starts at offset 0, so writing one view overwrites
        /// the leading bytes of the others. For example, setting Assuid changes Stkref bytes 0 to
        /// 3, in the machine's native byte order.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 10)]
		public struct TXAC_CDF0_OREF
		{
			[FieldOffset(0)]
			private uint _assuid;
			public uint Assuid { get => _assuid; set => _assuid = value; }
			[FieldOffset(0)]
			private fixed byte _stkref[10];
			/// <summary>
			/// The span aliases the buffer inside this instance, so writes through it change the
			/// struct; its length is always 10.
			/// </summary>
			public Span<byte> Stkref { get => MemoryMarshal.CreateSpan(ref _stkref[0], 10); }
			[StructLayout(LayoutKind.Explicit, Size = 5)]
			public struct TXAC_CDF0_OREF_SUP
			{
				[FieldOffset(0)]
				private byte _ledger;
				public byte Ledger { get => _ledger; set => _ledger = value; }
				/// <summary>
				/// Account starts at offset 1, right after Ledger, so it is not 4-byte aligned; the
				/// cus view has the same layout.
				/// </summary>
				[FieldOffset(1)]
				private uint _account;
				public uint Account { get => _account; set => _account = value; }
			}
			[FieldOffset(0)]
			public TXAC_CDF0_OREF_SUP sup;
			[StructLayout(LayoutKind.Explicit, Size = 4)]
			public struct TXAC_CDF0_OREF_NOM
			{
				[FieldOffset(0)]
				private uint _account;
				public uint Account { get => _account; set => _account = value; }
			}
			[FieldOffset(0)]
			public TXAC_CDF0_OREF_NOM nom;
			[StructLayout(LayoutKind.Explicit, Size = 5)]
			public struct TXAC_CDF0_OREF_CUS
			{
				[FieldOffset(0)]
				private byte _ledger;
				public byte Ledger { get => _ledger; set => _ledger = value; }
				[FieldOffset(1)]
				private uint _account;
				public uint Account { get => _account; set => _account = value; }
			}
			[FieldOffset(0)]
			public TXAC_CDF0_OREF_CUS cus;
		}
		[FieldOffset(0)]
		private byte _objectType;
		public byte ObjectType { get => _objectType; set => _objectType = value; }
		[FieldOffset(1)]
		public TXAC_CDF0_OREF oref;
		/// <summary>
		/// Starts at 11 because the one-byte ObjectType takes byte 0 and oref takes bytes 1 to 10.
		/// </summary>
		[FieldOffset(11)]
		private uint _fieldID;
		public uint FieldID { get => _fieldID; set => _fieldID = value; }
		[FieldOffset(15)]
		private byte _rtp;
		public byte Rtp { get => _rtp; set => _rtp = value; }
		[FieldOffset(16)]
		private byte _lang;
		public byte Lang { get => _lang; set => _lang = value; }
		/// <summary>
		/// Hundred-byte union in which Text and Url cover all 100 bytes and shorter views cover
		/// only the start. Writing Boolean changes byte 0 and leaves bytes 1 to 99 as an earlier
		/// Text write left them.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = 100)]
		public struct TXAC_CDF0_UDATA
		{
			[FieldOffset(0)]
			private fixed byte _bcd16[16];
			public Span<byte> Bcd16 { get => MemoryMarshal.CreateSpan(ref _bcd16[0], 16); }
			[FieldOffset(0)]
			private byte _boolean;
			public byte Boolean { get => _boolean; set => _boolean = value; }
			[FieldOffset(0)]
			private Clock _clock;
			public Clock Clock { get => _clock; set => _clock = value; }
			[FieldOffset(0)]
			private Date2 _date2;
			public Date2 Date2 { get => _date2; set => _date2 = value; }
			/// <summary>
			/// Holds two Date2 values inside six bytes, with the second one at offset 3.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 6)]
			public struct TXAC_CDF0_UDATA_DATE2_RANGE
			{
				[FieldOffset(0)]
				private Date2 _date2_1;
				public Date2 Date2_1 { get => _date2_1; set => _date2_1 = value; }
				[FieldOffset(3)]
				private Date2 _date2_2;
				public Date2 Date2_2 { get => _date2_2; set => _date2_2 = value; }
			}
			[FieldOffset(0)]
			public TXAC_CDF0_UDATA_DATE2_RANGE date2_range;
			[FieldOffset(0)]
			private uint _dword;
			public uint Dword { get => _dword; set => _dword = value; }
			[FieldOffset(0)]
			private fixed byte _ipv4[15];
			public Span<byte> Ipv4 { get => MemoryMarshal.CreateSpan(ref _ipv4[0], 15); }
			[FieldOffset(0)]
			private fixed byte _ipv6[39];
			public Span<byte> Ipv6 { get => MemoryMarshal.CreateSpan(ref _ipv6[0], 39); }
			[FieldOffset(0)]
			private fixed byte _longText[16];
			public Span<byte> LongText { get => MemoryMarshal.CreateSpan(ref _longText[0], 16); }
			[FieldOffset(0)]
			private fixed byte _notes_ref[16];
			public Span<byte> Notes_ref { get => MemoryMarshal.CreateSpan(ref _notes_ref[0], 16); }
			[FieldOffset(0)]
			private fixed byte _text[100];
			public Span<byte> Text { get => MemoryMarshal.CreateSpan(ref _text[0], 100); }
			[FieldOffset(0)]
			private Time _time;
			public Time Time { get => _time; set => _time = value; }
			[FieldOffset(0)]
			private fixed byte _url[100];
			public Span<byte> Url { get => MemoryMarshal.CreateSpan(ref _url[0], 100); }
		}
		/// <summary>
		/// Takes bytes 17 to 116, so ToggleID follows at 117.
		/// </summary>
		[FieldOffset(17)]
		public TXAC_CDF0_UDATA udata;
		[FieldOffset(117)]
		private uint _toggleID;
		public uint ToggleID { get => _toggleID; set => _toggleID = value; }
		[FieldOffset(121)]
		private byte _fb1;
		/// <summary>
		/// Reads and writes only bit 0 (mask 1) of the byte at 121, through the IsSet and Set
		/// helpers.
		/// </summary>
		public bool Fb1_0 { get => _fb1.IsSet(1 << 0); set => _fb1.Set(1 << 0, value); }
		[FieldOffset(122)]
		private uint _schemaID;
		public uint SchemaID { get => _schemaID; set => _schemaID = value; }
		/// <summary>
		/// Fills bytes 126 and 127, so the fields end at the declared size of 128.
		/// </summary>
		[FieldOffset(126)]
		private fixed byte _sp1[2];
		public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 2); }
	}
}
