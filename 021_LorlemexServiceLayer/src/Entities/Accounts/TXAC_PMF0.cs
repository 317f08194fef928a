/*
 * Maps a fixed 1024-byte record onto named fields so its raw bytes can be read and written in
 * place. Scalars are exposed through get/set properties, character and spare areas through spans
 * over fixed buffers, and flag bytes through one bool property per bit. Bytes 256 to 767 hold
 * psp_info, a union whose nested layouts all start at the same offset, so writing through one view
 * changes what the others read. Nothing in this struct records which nested view holds meaningful
 * data.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts {
	/// <summary>
	/// Explicit layout puts each field at the byte given in its FieldOffset, whatever the
	/// declaration order, and Size pins the total at 1024. The last field, _sp2 at 784 with 240
	/// bytes, ends exactly at 1024, so any field that grows must be balanced against these offsets.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 1024)]
	unsafe struct TXAC_PMF0 {
#pragma warning disable 0169, 0649
		/* (Actual location, die) Field Type                                                Size    Name                                (Byte)          (Bit) */
		[FieldOffset(0)]   fixed byte                                            _des[30]; /* ( 0, 0)    char                                 30      des                                 0 */
		[FieldOffset(30)]  byte                                                  _method;  /* (30, 0)    unsigned char                        1       method                             30 */
		[FieldOffset(31)]  byte                                                  _fb1;     /* (31, 0)    unsigned char                        1       fb1                                31 */
		[FieldOffset(32)]  byte                                                  _purpose; /* (32, 0)    char                                 1       purpose                            32 */
		[FieldOffset(33)]  byte                                                  _psp;     /* (33, 0)    unsigned char                        1       psp                                33 */
		[FieldOffset(34)]  byte                                                  _till_no; /* (34, 0)    unsigned char                        1       till_no                            34 */
		[FieldOffset(35)]  fixed byte                                            _ccode[3];   /* (35, 0)    char                                 3       ccode                              35 */
		/// <summary>
		/// Both ushort fields sit at even offsets, 38 and 40, and are read straight from memory, so
		/// their byte order is that of the running platform.
		/// </summary>
		[FieldOffset(38)]  ushort                                                _paynomac;/* (38, 0)    unsigned short int                   2       paynomac                           38 */
		[FieldOffset(40)]  ushort                                                _feenomac;/* (40, 0)    unsigned short int                   2       feenomac                           40 */
		[FieldOffset(42)]  fixed byte                                            _minauthval[6];/* (42, 0)    char                                 6       minauthval                         42 */
		[FieldOffset(48)]  fixed byte                                            _dpsir[10];  /* (48, 0)    char                                 10      dpsir                              48 */
		[FieldOffset(58)]  fixed byte                                            _ddsir[10]; /* (58, 0)    char                                 10      ddsir                              58 */
		[FieldOffset(68)]  byte                                                  _sd_method;/* (68, 0)    unsigned char                        1       sd_method                          68 */
		/// <summary>
		/// _sd_amount ends at byte 71. No field covers bytes 72 through 255; they exist only to
		/// place psp_info at 256.
		/// </summary>
		[FieldOffset(69)]  fixed byte                                            _sd_amount[3];/* (69, 0)    char                                 3       sd_amount                          69 */
		/// <summary>
		/// psp_info spans bytes 256 to 767 (offset 256 plus its 512-byte size), ending just before
		/// _authmeth at 768.
		/// </summary>
		[FieldOffset(256)] public TXAC_PMF0_PSP_INFO                             psp_info;
		[FieldOffset(584)] fixed byte                                            _sp1[184]; /* (584, 0)   char                                 184     sp1                                584 */
		[FieldOffset(768)] byte                                                  _authmeth;/* (768, 0)   unsigned char                        1       authmeth                           768 */
		/// <summary>
		/// Explicit layout lets this uint sit at the odd offset 769, so it takes bytes 769 to 772
		/// with no alignment padding; _card_types at 779 is placed the same way.
		/// </summary>
		[FieldOffset(769)] uint                                                  _identity;/* (769, 0)   unsigned int                         4       identity                           769 */
		[FieldOffset(773)] fixed byte                                            _tendername[6];/* (773, 0)   char                                 6       tendername                         773 */
		[FieldOffset(779)] uint                                                  _card_types;/* (779, 0)   unsigned int                         4       card_types                         779 */
		[FieldOffset(783)] byte                                                  _fb2;     /* (783, 0)   unsigned char                        1       fb2                                783 */
		[FieldOffset(784)] fixed byte                                            _sp2[240]; /* (784, 0)   char                                 240     sp2                                784 */
#pragma warning restore 0169, 0649

		/// <summary>
		/// Each span getter takes the address of its fixed buffer and wraps it with the buffer's
		/// declared length, so the span views this struct's own storage: writing into Des changes
		/// bytes 0 to 29 of the record. The spans have no setter, so callers fill them in place,
		/// for example with CopyTo; a source longer than the span throws rather than spilling into
		/// the next field.
		/// </summary>
		public Span<byte> Des { get { fixed (byte* p = _des) return new Span<byte>(p, 30); } }
		public byte Method { get => _method; set => _method = value; }
		/// <summary>
		/// Property Fb1_n passes mask 1 &lt;&lt; n to the Bit helpers, so Fb1_0 uses 1 and Fb1_7
		/// uses 128; together the eight properties cover every bit of _fb1. The setters pass the
		/// field by ref, so they change this struct's byte.
		/// </summary>
		public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }
		public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }
		public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }
		public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }
		public bool Fb1_4 { get => Bit.IsSet(_fb1, 16); set => Bit.Set(ref _fb1, 16, value); }
		public bool Fb1_5 { get => Bit.IsSet(_fb1, 32); set => Bit.Set(ref _fb1, 32, value); }
		public bool Fb1_6 { get => Bit.IsSet(_fb1, 64); set => Bit.Set(ref _fb1, 64, value); }
		public bool Fb1_7 { get => Bit.IsSet(_fb1, 128); set => Bit.Set(ref _fb1, 128, value); }
		/// <summary>
		/// Only masks 1, 2 and 4 of _purpose have properties; the other five bits have no accessor
		/// here.
		/// </summary>
		public bool Purpose_0 { get => Bit.IsSet(_purpose, 1); set => Bit.Set(ref _purpose, 1, value); }
		public bool Purpose_1 { get => Bit.IsSet(_purpose, 2); set => Bit.Set(ref _purpose, 2, value); }
		public bool Purpose_2 { get => Bit.IsSet(_purpose, 4); set => Bit.Set(ref _purpose, 4, value); }
		public Span<byte> Ccode { get { fixed (byte* p = _ccode) return new Span<byte>(p, 3); } }
		public byte Psp { get => _psp; set => _psp = value; }
		public byte Till_no { get => _till_no; set => _till_no = value; }
		public ushort Paynomac { get => _paynomac; set => _paynomac = value; }
		public ushort Feenomac { get => _feenomac; set => _feenomac = value; }
		public Span<byte> Minauthval { get { fixed (byte* p = _minauthval) return new Span<byte>(p, 6); } }
		public Span<byte> Dpsir { get { fixed (byte* p = _dpsir) return new Span<byte>(p, 10); } }
		public Span<byte> Ddsir { get { fixed (byte* p = _ddsir) return new Span<byte>(p, 10); } }
		public byte Sd_method { get => _sd_method; set => _sd_method = value; }
		public Span<byte> Sd_amount { get { fixed (byte* p = _sd_amount) return new Span<byte>(p, 3); } }
		public Span<byte> Sp1 { get { fixed (byte* p = _sp1) return new Span<byte>(p, 184); } }
		public byte Authmeth { get => _authmeth; set => _authmeth = value; }
		public uint Identity { get => _identity; set => _identity = value; }
		public Span<byte> Tendername { get { fixed (byte* p = _tendername) return new Span<byte>(p, 6); } }
		public uint Card_types { get => _card_types; set => _card_types = value; }
		/// <summary>
		/// Follows the Fb1 pattern, but only the low four masks of _fb2 (1, 2, 4 and 8) are
		/// exposed.
		/// </summary>
		public bool Fb2_0 { get => Bit.IsSet(_fb2, 1); set => Bit.Set(ref _fb2, 1, value); }
		public bool Fb2_1 { get => Bit.IsSet(_fb2, 2); set => Bit.Set(ref _fb2, 2, value); }
		public bool Fb2_2 { get => Bit.IsSet(_fb2, 4); set => Bit.Set(ref _fb2, 4, value); }
		public bool Fb2_3 { get => Bit.IsSet(_fb2, 8); set => Bit.Set(ref _fb2, 8, value); }
		public Span<byte> Sp2 { get { fixed (byte* p = _sp2) return new Span<byte>(p, 240); } }

		/// <summary>
		/// Every member of this union sits at offset 0, so they overlay one another. Size = 512
		/// reserves room for the largest view, and bytes past the end of a smaller view belong to
		/// none of that view's fields.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = 512)]
		public struct TXAC_PMF0_PSP_INFO {
			/// <summary>
			/// Reading a view other than the one last written returns the other layout's bytes
			/// reinterpreted; for example, the first 32 bytes of the _public_key buffer are the
			/// same memory as the _live_username buffer.
			/// </summary>
			[FieldOffset(0)] public TXAC_PMF0_PSP_INFO_AMAZON amazon;
			[FieldOffset(0)] public TXAC_PMF0_PSP_INFO_KLARNA klarna;
			[FieldOffset(0)] public TXAC_PMF0_PSP_INFO_PAYPAL paypal;
			[FieldOffset(0)] public TXAC_PMF0_PSP_INFO_PAYPOINT paypoint;
			[FieldOffset(0)] public TXAC_PMF0_PSP_INFO_SAGEPAY sagepay;
			[FieldOffset(0)] public TXAC_PMF0_PSP_INFO_SAGEPAY_EPOS sagepay_epos;
			[FieldOffset(0)] public TXAC_PMF0_PSP_INFO_STRIPE stripe;

#pragma warning disable 0169, 0649
			/// <summary>
			/// This view is one 512-byte buffer covering the whole union, so Pad exposes every byte
			/// of psp_info, whichever other view is in use.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 512)]
			public unsafe struct TXAC_PMF0_PSP_INFO_AMAZON {
				[FieldOffset(0)] fixed byte _pad[512];
				public Span<byte> Pad { get { fixed (byte* p = _pad) return new Span<byte>(p, 512); } }
			}

			/// <summary>
			/// Four 32-byte buffers at 0, 32, 64 and 96 are followed by single bytes at 128 and
			/// 129, which gives the declared size of 130.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 130)]
			public unsafe struct TXAC_PMF0_PSP_INFO_KLARNA {
				[FieldOffset(0)] fixed byte _live_username[32];
				[FieldOffset(32)] fixed byte _test_username[32];
				[FieldOffset(64)] fixed byte _live_password[32];
				[FieldOffset(96)] fixed byte _test_password[32];
				[FieldOffset(128)] byte _region;
				[FieldOffset(129)] byte _live_status;

				public Span<byte> Live_username { get { fixed (byte* p = _live_username) return new Span<byte>(p, 32); } }
				public Span<byte> Test_username { get { fixed (byte* p = _test_username) return new Span<byte>(p, 32); } }
				public Span<byte> Live_password { get { fixed (byte* p = _live_password) return new Span<byte>(p, 32); } }
				public Span<byte> Test_password { get { fixed (byte* p = _test_password) return new Span<byte>(p, 32); } }
				public byte Region { get => _region; set => _region = value; }
				public byte Live_status { get => _live_status; set => _live_status = value; }
			}

			/// <summary>
			/// _signature starts at 116 and runs 56 bytes to 171, so _server takes byte 172 and the
			/// size is 173.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 173)]
			public unsafe struct TXAC_PMF0_PSP_INFO_PAYPAL {
				[FieldOffset(0)] fixed byte _username[100];
				[FieldOffset(100)] fixed byte _password[16];
				[FieldOffset(116)] fixed byte _signature[56];
				[FieldOffset(172)] byte _server;
				
				public Span<byte> Username { get { fixed (byte* p = _username) return new Span<byte>(p, 100); } }
				public Span<byte> Password { get { fixed (byte* p = _password) return new Span<byte>(p, 16); } }
				public Span<byte> Signature { get { fixed (byte* p = _signature) return new Span<byte>(p, 56); } }
				public byte Server { get => _server; set => _server = value; }
			}

			/// <summary>
			/// Two 30-byte buffers at 8 and 38 follow the 8-byte _account, which leaves
			/// _test_status at 68 as the last of 69 bytes.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 69)]
			public unsafe struct TXAC_PMF0_PSP_INFO_PAYPOINT {
				[FieldOffset(0)] fixed byte _account[8];
				[FieldOffset(8)] fixed byte _vpn_pwd[30];
				[FieldOffset(38)] fixed byte _remote_pwd[30];
				[FieldOffset(68)] byte _test_status;

				public Span<byte> Account { get { fixed (byte* p = _account) return new Span<byte>(p, 8); } }
				public Span<byte> Vpn_pwd { get { fixed (byte* p = _vpn_pwd) return new Span<byte>(p, 30); } }
				public Span<byte> Remote_pwd { get { fixed (byte* p = _remote_pwd) return new Span<byte>(p, 30); } }
				public byte Test_status { get => _test_status; set => _test_status = value; }
			}

			/// <summary>
			/// _server sits at 15, between the 15-byte _vendor_name and _rep_user, so the string
			/// buffers are not contiguous. _rep_pass at 36 plus 32 bytes gives the size of 68.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 68)]
			public unsafe struct TXAC_PMF0_PSP_INFO_SAGEPAY {
				[FieldOffset(0)] fixed byte _vendor_name[15];
				[FieldOffset(15)] byte _server;
				[FieldOffset(16)] fixed byte _rep_user[20];
				[FieldOffset(36)] fixed byte _rep_pass[32];

				public Span<byte> Vendor_name { get { fixed (byte* p = _vendor_name) return new Span<byte>(p, 15); } }
				public byte Server { get => _server; set => _server = value; }
				public Span<byte> Rep_user { get { fixed (byte* p = _rep_user) return new Span<byte>(p, 20); } }
				public Span<byte> Rep_pass { get { fixed (byte* p = _rep_pass) return new Span<byte>(p, 32); } }
			}

			/// <summary>
			/// Three 32-byte buffers at 0, 32 and 64 are followed by _connection_type at 96, making
			/// 97 bytes.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 97)]
			public unsafe struct TXAC_PMF0_PSP_INFO_SAGEPAY_EPOS {
				[FieldOffset(0)] fixed byte _merchant_id[32];
				[FieldOffset(32)] fixed byte _client_id[32];
				[FieldOffset(64)] fixed byte _password[32];
				[FieldOffset(96)] byte _connection_type;

				public Span<byte> Merchant_id { get { fixed (byte* p = _merchant_id) return new Span<byte>(p, 32); } }
				public Span<byte> Client_id { get { fixed (byte* p = _client_id) return new Span<byte>(p, 32); } }
				public Span<byte> Password { get { fixed (byte* p = _password) return new Span<byte>(p, 32); } }
				public byte Connection_type { get => _connection_type; set => _connection_type = value; }
			}

			/// <summary>
			/// Two 128-byte buffers fill 256 bytes, half of the union; bytes 256 to 511 of psp_info
			/// belong to no field of this view.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 256)]
			public unsafe struct TXAC_PMF0_PSP_INFO_STRIPE {
				[FieldOffset(0)] fixed byte _public_key[128];
				[FieldOffset(128)] fixed byte _secret_key[128];

				public Span<byte> Public_key { get { fixed (byte* p = _public_key) return new Span<byte>(p, 128); } }
				public Span<byte> Secret_key { get { fixed (byte* p = _secret_key) return new Span<byte>(p, 128); } }
			}
#pragma warning restore 0169, 0649
		}
	}
}
