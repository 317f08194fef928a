using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// This is a 256-byte category record: 30 + 1 + 1 + 4 + 220. The integers are read and written
	/// in host byte order and nothing here converts them, so the byte order must match what the
	/// back end sends.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 256)]
	internal unsafe struct TXAC_CWD0
	{
		[FieldOffset(0)]
		private fixed byte _des[30];
		[FieldOffset(30)]
		private byte _fb1;
		[FieldOffset(31)]
		private byte _fb2;
		[FieldOffset(32)]
		private uint _wfm;
		[FieldOffset(36)]
		private fixed byte _sp1[220];

		/// <summary>
		/// The span points straight into this struct's storage and copies nothing. Edits through it
		/// change the record. A span taken from a copy of the struct edits only that copy, and it
		/// is valid only while that storage lives.
		/// </summary>
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);

		/// <summary>
		/// Flag n is tested with mask 2 to the power n. For example, Fb1_3 uses 8 and Fb1_7 uses
		/// 128, which puts bit 0 in the lowest bit of the byte.
		/// </summary>
		public bool Fb1_0 { get => Bit.IsSet(_fb1, 1L); set => Bit.Set(ref _fb1, 1L, value); }
		public bool Fb1_1 { get => Bit.IsSet(_fb1, 2L); set => Bit.Set(ref _fb1, 2L, value); }
		public bool Fb1_2 { get => Bit.IsSet(_fb1, 4L); set => Bit.Set(ref _fb1, 4L, value); }
		public bool Fb1_3 { get => Bit.IsSet(_fb1, 8L); set => Bit.Set(ref _fb1, 8L, value); }
		public bool Fb1_4 { get => Bit.IsSet(_fb1, 16L); set => Bit.Set(ref _fb1, 16L, value); }
		public bool Fb1_5 { get => Bit.IsSet(_fb1, 32L); set => Bit.Set(ref _fb1, 32L, value); }
		public bool Fb1_6 { get => Bit.IsSet(_fb1, 64L); set => Bit.Set(ref _fb1, 64L, value); }
		public bool Fb1_7 { get => Bit.IsSet(_fb1, 128L); set => Bit.Set(ref _fb1, 128L, value); }
		/// <summary>
		/// Only bit 0 of the second flag byte is exposed. The other seven bits of _fb2 have no
		/// accessor.
		/// </summary>
		public bool Fb2_0 { get => Bit.IsSet(_fb2, 1L); set => Bit.Set(ref _fb2, 1L, value); }

		public uint Wfm { get => _wfm; set => _wfm = value; }

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 220);
	}
	/// <summary>
	/// This is a 256-byte status record: 60 + 4 + 1 + 4 + 4 + 183. The byte offsets are fixed by
	/// the exchange format and must not be reordered.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 256)]
	internal unsafe struct TXAC_CWM0
	{
		[FieldOffset(0)]
		private fixed byte _des[60];
		[FieldOffset(60)]
		private uint _istat;
		[FieldOffset(64)]
		private byte _fb1;
		/// <summary>
		/// Pstat sits at offset 65, directly after the one flag byte, so it is not 4-byte aligned.
		/// Explicit layout keeps it there so the 256-byte record lines up with the back end's
		/// format. Moving it to 68 would shift Ustat and Sp1 and break every exchange.
		/// </summary>
		[FieldOffset(65)]
		private uint _pstat;
		[FieldOffset(69)]
		private uint _ustat;
		[FieldOffset(73)]
		private fixed byte _sp1[183];

		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 60);

		public uint Istat { get => _istat; set => _istat = value; }

		/// <summary>
		/// Only bit 0 of the flag byte has an accessor, and it uses mask 1.
		/// </summary>
		public bool Fb1_0 { get => Bit.IsSet(_fb1, 1L); set => Bit.Set(ref _fb1, 1L, value); }

		public uint Pstat { get => _pstat; set => _pstat = value; }

		public uint Ustat { get => _ustat; set => _ustat = value; }

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 183);
	}
	/// <summary>
	/// This is a 64-byte response record: 4 + 2 + 4 + 1 + 8 + 45. Val_id at offset 6 and the union
	/// at offset 11 are unaligned on purpose.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_CWR0
	{
		[FieldOffset(0)]
		private uint _status;
		[FieldOffset(4)]
		private ushort _field;
		/// <summary>
		/// This field starts at 6, right after the two-byte Field, with no padding.
		/// </summary>
		[FieldOffset(6)]
		private uint _val_id;
		[FieldOffset(10)]
		private byte _fb1;
		/// <summary>
		/// The eight members of this union all start at byte 11 and share the same 8 bytes, so
		/// writing through one overwrites the others. The one-byte and two-byte members use only
		/// the leading bytes, and the rest keep whatever was last written. Sp1 starts right after,
		/// at 11 + 8 = 19.
		/// </summary>
		[FieldOffset(11)]
		public TXAC_CWR0_VALUE value;
		[FieldOffset(19)]
		private fixed byte _sp1[45];

		public uint Status { get => _status; set => _status = value; }

		public ushort Field { get => _field; set => _field = value; }

		public uint Val_id { get => _val_id; set => _val_id = value; }

		public bool Fb1_0 { get => Bit.IsSet(_fb1, 1L); set => Bit.Set(ref _fb1, 1L, value); }

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 45);

		[StructLayout(LayoutKind.Explicit, Size = 8)]
		public struct TXAC_CWR0_VALUE
		{
			[FieldOffset(0)]
			public TXAC_CWR0_VALUE_CALL_CAT call_cat;
			[FieldOffset(0)]
			public TXAC_CWR0_VALUE_CALL_LEVEL call_level;
			[FieldOffset(0)]
			public TXAC_CWR0_VALUE_CALL_PRIOR call_prior;
			[FieldOffset(0)]
			public TXAC_CWR0_VALUE_CALL_RESP call_resp;
			[FieldOffset(0)]
			public TXAC_CWR0_VALUE_CALL_SCT call_sct;
			[FieldOffset(0)]
			public TXAC_CWR0_VALUE_CALL_STAT call_stat;
			[FieldOffset(0)]
			public TXAC_CWR0_VALUE_CALL_TYPE call_type;
			[FieldOffset(0)]
			public TXAC_CWR0_VALUE_NEXT_WF_STAT next_wf_stat;

			/// <summary>
			/// This is the only union member that fills all 8 bytes: Cat in bytes 0 to 3 and Elem
			/// in bytes 4 to 7.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 8)]
			public struct TXAC_CWR0_VALUE_CALL_CAT
			{
				[FieldOffset(0)]
				private uint _cat;
				[FieldOffset(4)]
				private uint _elem;

				public uint Cat { get => _cat; set => _cat = value; }

				public uint Elem { get => _elem; set => _elem = value; }
			}
			[StructLayout(LayoutKind.Explicit, Size = 1)]
			public struct TXAC_CWR0_VALUE_CALL_LEVEL
			{
				[FieldOffset(0)]
				private byte _level;

				public byte Level { get => _level; set => _level = value; }
			}
			[StructLayout(LayoutKind.Explicit, Size = 1)]
			public struct TXAC_CWR0_VALUE_CALL_PRIOR
			{
				[FieldOffset(0)]
				private byte _prior;

				public byte Prior { get => _prior; set => _prior = value; }
			}
			/// <summary>
			/// This holds eight bytes of raw text with no terminator. It covers the whole union.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 8)]
			public unsafe struct TXAC_CWR0_VALUE_CALL_RESP
			{
				[FieldOffset(0)]
				private fixed byte _resp[8];

				public Span<byte> Resp => MemoryMarshal.CreateSpan(ref _resp[0], 8);
			}
			[StructLayout(LayoutKind.Explicit, Size = 2)]
			public struct TXAC_CWR0_VALUE_CALL_SCT
			{
				[FieldOffset(0)]
				private ushort _sct;

				public ushort Sct { get => _sct; set => _sct = value; }
			}
			[StructLayout(LayoutKind.Explicit, Size = 1)]
			public struct TXAC_CWR0_VALUE_CALL_STAT
			{
				[FieldOffset(0)]
				private byte _stat;

				public byte Stat { get => _stat; set => _stat = value; }
			}
			[StructLayout(LayoutKind.Explicit, Size = 1)]
			public struct TXAC_CWR0_VALUE_CALL_TYPE
			{
				[FieldOffset(0)]
				private byte _type;

				public byte Type { get => _type; set => _type = value; }
			}
			[StructLayout(LayoutKind.Explicit, Size = 4)]
			public struct TXAC_CWR0_VALUE_NEXT_WF_STAT
			{
				[FieldOffset(0)]
				private uint _status;

				public uint Status { get => _status; set => _status = value; }
			}
		}
	}
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal unsafe struct TXAC_CXL0
	{
		/// <summary>
		/// Sln is a single byte, so Cac at offset 1 is unaligned. The offsets run with no padding:
		/// 1 + 2 + 6 + 5 + 3 + 30 + 69 = 116, then three uints end exactly at 128.
		/// </summary>
		[FieldOffset(0)]
		private byte _sln;
		[FieldOffset(1)]
		private ushort _cac;
		[FieldOffset(3)]
		private fixed byte _inv[6];
		[FieldOffset(9)]
		private fixed byte _amt[5];
		/// <summary>
		/// Reas starts at 17, so Date2 must fit in the 3 bytes from 14 to 16. If Date2 grows past 3
		/// bytes, it will overlap the reason text.
		/// </summary>
		[FieldOffset(14)]
		private Date2 _date;
		[FieldOffset(17)]
		private fixed byte _reas[30];
		[FieldOffset(47)]
		private fixed byte _sp1[69];
		[FieldOffset(116)]
		private uint _ctr;
		[FieldOffset(120)]
		private uint _pne;
		[FieldOffset(124)]
		private uint _ppe;

		public byte Sln { get => _sln; set => _sln = value; }

		public ushort Cac { get => _cac; set => _cac = value; }

		/// <summary>
		/// Inv and Amt are fixed-width byte fields, 6 and 5 bytes long. Amt is text rather than a
		/// number, so it needs converting before any arithmetic.
		/// </summary>
		public Span<byte> Inv => MemoryMarshal.CreateSpan(ref _inv[0], 6);

		public Span<byte> Amt => MemoryMarshal.CreateSpan(ref _amt[0], 5);

		public Date2 Date { get => _date; set => _date = value; }

		public Span<byte> Reas => MemoryMarshal.CreateSpan(ref _reas[0], 30);

		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 69);

		/// <summary>
		/// Ctr, Pne and Ppe are the final 12 bytes, at offsets 116, 120 and 124.
		/// </summary>
		public uint Ctr { get => _ctr; set => _ctr = value; }

		public uint Pne { get => _pne; set => _pne = value; }

		public uint Ppe { get => _ppe; set => _ppe = value; }
	}
	#region TXPOSFmt

	//  typedef struct
	//  {
	//  char       des[30]	# category description					X(30) #
	//  unsigned char  	   fb1	                                        	 #
	//      unsigned char  	   fb1_0:1     #Message_Deny                       #
	//      unsigned char  	   fb1_1:1     #Send_Accept_Message                #
	//      unsigned char  	   fb1_2:1     #Message_Changeable                 #
	//      unsigned char  	   fb1_3:1     #Sortable                           #
	//      unsigned char      fb1_4:1     #Reserved                           #
	//      unsigned char      fb1_5:1     #Reserved                           #
	//      unsigned char      fb1_6:1     #Reserved                           #
	//      unsigned char      fb1_7:1     #Reserved                           #
	//      unsigned char  	   fb2	                                       	 #
	//      unsigned char      fb2_0:1     #Reserved                           #
	//  unsigned             wfm          #sort order                    9(04) #
	//  char       sp1[220]	# spare					X(220) #
	//  }TXAC_CWD0;


	#endregion
	#region TXFCFmt

	//  typedef struct 
	//  {
	//  char        des[60]	# status description				X(60) #
	//  unsigned    istat      # initiator status                         9(08) #
	//  unsigned char      fb1	                                       	 #
	//      unsigned char      (fb1_0:1)   #Res                               #
	//      unsigned char      (fb1_1:1)   #Res                     		   #
	//      unsigned char      (fb1_2:1)   #Res                    	       #
	//      unsigned char      (fb1_3:1)   #Res                     		   #
	//      unsigned char      (fb1_4:1)   #Res                     		   #
	//      unsigned char      (fb1_5:1)   #Res                     		   #
	//      unsigned char      (fb1_6:1)   #Res                     		   #
	//      unsigned char      (fb1_7:1)   #Res                     		   #
	//  unsigned    pstat      # previous status                         9(08) #
	//  unsigned    ustat      # usage                         9(08) #
	//  char        sp1[183]	# spare				X(183) #
	//  }TXAC_CWM0;

	#endregion
	#region TXRSP

	//  typedef struct  
	//  {
	//  unsigned status;
	//  unsigned short field;
	//  unsigned val_id;
	//  unsigned char fb1;	
	//      unsigned char fb1_0:1;     #Prompt input                       #
	//  union
	//  {
	//      struct
	//      {
	//      unsigned  cat;
	//      unsigned  elem;
	//      }           call_cat;      # Category Call Value  11(02)/11(08) #
	//      unsigned    call_level;    # Level Call Value            99/9 #
	//      unsigned    call_prior;    # Priority Call Value             9 #
	//      char        call_resp[8];  # Response               X(02)*(1)8 #
	//      unsigned short call_sct;    # Reason Code          XX - XXX-XX #
	//      unsigned    call_stat;     # Category Call Value             9 #
	//      unsigned    call_type;     # Call Type Value                 9 #
	//      unsigned    next_wf_stat;  # Next Wf Status #
	//  }value;
	//  char             sp1[45];      # spare   #
	//  }TXAC_CWR0;

	#endregion

	#region TXCXLFmt

	//  typedef struct
	//  {
	//  unsigned       sln;            # screen line number                    #
	//  unsigned short cac;            # cac code                              #
	//  char           inv[6];         # invalid array item                    #
	//  char           amt[5];         # amount to charge                      #
	//  Date2          date;           # date                                  #
	//  char           reas[30];       # reason                                #
	//  char           sp1[69];        # spare                                 #
	//  unsigned       ctr;            # current total item count              #
	//  unsigned       pne;            # status next                           #
	//  unsigned       ppe;            # status previous                       #
	//  }TXAC_CXL0;
	#endregion
}
