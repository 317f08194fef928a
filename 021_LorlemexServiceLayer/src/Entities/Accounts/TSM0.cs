/*
 * Maps a fixed 256-byte record onto a struct whose explicit offsets reproduce the C layout quoted
 * above, so every field sits at its listed offset, including odd, unaligned ones such as 65 and
 * 115, with no padding added. Number and Clock fields are private and reached through get/set
 * properties that copy the value in or out. Each char or number array is a one-element helper
 * struct sized to the array and opened as a Span over the struct's own bytes. The byte _fb1 is
 * split into five bool flags, and the nested TXAC_TSM0_U overlays the four bytes at 227.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /*---[ Task summary ]---*/
// typedef
//     struct TXAC_TSM0 {
//        unsigned long  edur;                         /* 0 */
//        char           des[61];                      /* 4 */
//        Clock          dline;                        /* 65 */
//        Clock          schstart;                     /* 72 */
//        Clock          schend;                       /* 79 */
//        unsigned long  wdone;                        /* 86 */
//        unsigned long  pred[20];                     /* 90 */
//        unsigned long  call;                         /* 110 */
//        char           tskloc;                       /* 114 */
//        unsigned long  parent_task;                  /* 115 */
//        char           res;                          /* 119 */
//        unsigned char  tsd;                          /* 120 */
//        unsigned long  asset_id;                     /* 121 */
//        Clock          etime;                        /* 125 */
//        unsigned long  maxsplit;                     /* 132 */
//        char           sp1[6];                       /* 136 */
//        unsigned char  fb1;                          /* 142 */
//        signed char    percent_complete;             /* 143 */
//        unsigned long  iedur;                        /* 144 */
//        char           preassigned_resource[8];      /* 148 */
//        unsigned long  etc;                          /* 156 */
//        unsigned long  ccp;                          /* 160 */
//        char           schedstatus;                  /* 164 */
//        unsigned long  minslot;                      /* 165 */
//        Clock          created;                      /* 169 */
//        char           created_by[8];                /* 176 */
//        Clock          completed;                    /* 184 */
//        char           completed_by[8];              /* 191 */
//        unsigned long  role;                         /* 199 */
//        Clock          target;                       /* 203 */
//        unsigned char  type;                         /* 210 */
//        unsigned char  priority;                     /* 211 */
//        unsigned char  ref_type;                     /* 212 */
//        char           ref[10];                      /* 213 */
//        unsigned int   ref_iid;                      /* 223 */
//        TXAC_TSM0_U    u;                            /* 227 */
//        char           sp2[25];                      /* 231 */
//     } TXAC_TSM0;
/* ------------------------------------- */
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 256)]
    internal struct TXAC_TSM0
    {
		/* _edur : 0 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(0)]
        private uint _edur;
		
		/* _des : 4 : char[61] */
        [System.Runtime.InteropServices.FieldOffset(4)]
        private DesBuffer _des;

		/* _dline : 65 : Clock */
        [System.Runtime.InteropServices.FieldOffset(65)]
        private Clock _dline;

		/* _schstart : 72 : Clock */
        [System.Runtime.InteropServices.FieldOffset(72)]
        private Clock _schstart;

		/* _schend : 79 : Clock */
        [System.Runtime.InteropServices.FieldOffset(79)]
        private Clock _schend;

		/* _wdone : 86 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(86)]
        private uint _wdone;

		/* _pred : 90 : unsigned long[20] */
        [System.Runtime.InteropServices.FieldOffset(90)]
        private PredBuffer _pred;

		/* _call : 110 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(110)]
        private uint _call;

		/* _tskloc : 114 : char */
        [System.Runtime.InteropServices.FieldOffset(114)]
        private byte _tskloc;

		/* _parent_task : 115 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(115)]
        private uint _parent_task;

		/* _res : 119 : char */
        [System.Runtime.InteropServices.FieldOffset(119)]
        private byte _res;

		/* _tsd : 120 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(120)]
        private byte _tsd;

		/* _asset_id : 121 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(121)]
        private uint _asset_id;

		/* _etime : 125 : Clock */
        [System.Runtime.InteropServices.FieldOffset(125)]
        private Clock _etime;

		/* _maxsplit : 132 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(132)]
        private uint _maxsplit;

		/* _sp1 : 136 : char[6] */
        [System.Runtime.InteropServices.FieldOffset(136)]
        private Sp1Buffer _sp1;

		/* _fb1 : 142 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(142)]
        private byte _fb1;
		/// <summary>
		/// The five flags each own one bit of _fb1: Fb1_0 uses mask 0x01, and each later flag
		/// doubles it, up to 0x10 for Fb1_4. Bits 0x20, 0x40 and 0x80 have no property here.
		/// </summary>
		public bool Fb1_0
		{
			// _fb1 is private with no byte property, so these flags are its only named accessors;
			// a stored 0x0B, binary 00001011, has bits 0, 1 and 3 on, the ones masked by Fb1_0,
			// Fb1_1 and Fb1_3.
			get { return Bit.IsSet(_fb1, 0x01); }
			// _fb1 is passed by ref so Bit.Set works on this struct's own byte; set on a local
			// copy of the struct, the change stays in that copy.
			set { Bit.Set(ref _fb1, 0x01, value); }
		}
		/// <summary>
		/// Mask 0x02 is bit 1; with _fb1 at 0x03 both Fb1_0 and this flag are on.
		/// </summary>
		public bool Fb1_1
		{
			get { return Bit.IsSet(_fb1, 0x02); }
			set { Bit.Set(ref _fb1, 0x02, value); }
		}
		/// <summary>
		/// Mask 0x04 is bit 2, worth 4 in the byte.
		/// </summary>
		public bool Fb1_2
		{
			get { return Bit.IsSet(_fb1, 0x04); }
			set { Bit.Set(ref _fb1, 0x04, value); }
		}
		/// <summary>
		/// Mask 0x08 is bit 3; a byte of 0x08 has this flag alone on and the other four off.
		/// </summary>
		public bool Fb1_3
		{
			get { return Bit.IsSet(_fb1, 0x08); }
			set { Bit.Set(ref _fb1, 0x08, value); }
		}
		/// <summary>
		/// Mask 0x10 is bit 4, the highest bit given a property; a byte of 0x1F turns all five
		/// flags on.
		/// </summary>
		public bool Fb1_4
		{
			get { return Bit.IsSet(_fb1, 0x10); }
			set { Bit.Set(ref _fb1, 0x10, value); }
		}


		/* _percent_complete : 143 : signed char */
        [System.Runtime.InteropServices.FieldOffset(143)]
        private byte _percent_complete;

		/* _iedur : 144 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(144)]
        private uint _iedur;

		/* _preassigned_resource : 148 : char[8] */
        [System.Runtime.InteropServices.FieldOffset(148)]
        private PreassignedResourceBuffer _preassigned_resource;

		/* _etc : 156 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(156)]
        private uint _etc;

		/* _ccp : 160 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(160)]
        private uint _ccp;

		/* _schedstatus : 164 : char */
        [System.Runtime.InteropServices.FieldOffset(164)]
        private byte _schedstatus;

		/* _minslot : 165 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(165)]
        private uint _minslot;

		/* _created : 169 : Clock */
        [System.Runtime.InteropServices.FieldOffset(169)]
        private Clock _created;

		/* _created_by : 176 : char[8] */
        [System.Runtime.InteropServices.FieldOffset(176)]
        private CreatedByBuffer _created_by;

		/* _completed : 184 : Clock */
        [System.Runtime.InteropServices.FieldOffset(184)]
        private Clock _completed;

		/* _completed_by : 191 : char[8] */
        [System.Runtime.InteropServices.FieldOffset(191)]
        private CompletedByBuffer _completed_by;

		/* _role : 199 : unsigned long */
        [System.Runtime.InteropServices.FieldOffset(199)]
        private uint _role;

		/* _target : 203 : Clock */
        [System.Runtime.InteropServices.FieldOffset(203)]
        private Clock _target;

		/* _type : 210 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(210)]
        private byte _type;

		/* _priority : 211 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(211)]
        private byte _priority;

		/* _ref_type : 212 : unsigned char */
        [System.Runtime.InteropServices.FieldOffset(212)]
        private byte _ref_type;

		/* _ref : 213 : char[10] */
        [System.Runtime.InteropServices.FieldOffset(213)]
        private RefBuffer _ref;

		/* _ref_iid : 223 : unsigned int */
        [System.Runtime.InteropServices.FieldOffset(223)]
        private uint _ref_iid;

		/* u : 227 : TXAC_TSM0_U */
        [System.Runtime.InteropServices.FieldOffset(227)]
        public TXAC_TSM0_U u;

		/* _sp2 : 231 : char[25] */
        [System.Runtime.InteropServices.FieldOffset(231)]
        private Sp2Buffer _sp2;
		/// <summary>
		/// Reads or writes the four bytes at offsets 0 to 3 as one uint in the machine's native
		/// byte order, the same order used for every multi-byte number in this record.
		/// </summary>
		public uint Edur { get { unsafe { return _edur; } } set { unsafe { _edur = value; } } }
		/// <summary>
		/// The span covers the 61 bytes at offsets 4 to 64, ending just before _dline at 65; its
		/// length must stay equal to DesBuffer's Size, since a larger count would reach into the
		/// Clock bytes. Writes through the span change this struct in place, and as a ref struct
		/// the span cannot be kept in a class field.
		/// </summary>
		public Span<byte> Des { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _des.FixedElementField, 61); } } }
		/// <summary>
		/// The layout leaves 7 bytes for each Clock, here offsets 65 to 71, because the next field
		/// starts at 72.
		/// </summary>
		public Clock Dline { get { unsafe { return _dline; } } set { unsafe { _dline = value; } } }
		/// <summary>
		/// Offsets 72 to 78.
		/// </summary>
		public Clock Schstart { get { unsafe { return _schstart; } } set { unsafe { _schstart = value; } } }
		/// <summary>
		/// Offsets 79 to 85, directly followed by _wdone at 86.
		/// </summary>
		public Clock Schend { get { unsafe { return _schend; } } set { unsafe { _schend = value; } } }
		/// <summary>
		/// Offsets 86 to 89; the 20 pred bytes start right after, at 90.
		/// </summary>
		public uint Wdone { get { unsafe { return _wdone; } } set { unsafe { _wdone = value; } } }
		/// <summary>
		/// Pred is typed as uint, so 5 elements span 20 bytes (5 × 4), matching PredBuffer's Size
		/// of 20 and the range from offset 90 to call at 110.
		/// </summary>
		public Span<uint> Pred { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _pred.FixedElementField, 5); } } }
		/// <summary>
		/// Starts at 110, the first byte past the pred area (90 + 20).
		/// </summary>
		public uint Call { get { unsafe { return _call; } } set { unsafe { _call = value; } } }
		/// <summary>
		/// The header's char is kept as a raw byte; no text encoding is applied when it is read or
		/// written.
		/// </summary>
		public byte Tskloc { get { unsafe { return _tskloc; } } set { unsafe { _tskloc = value; } } }
		/// <summary>
		/// An unaligned uint at 115 to 118, placed between two single-byte fields.
		/// </summary>
		public uint Parent_task { get { unsafe { return _parent_task; } } set { unsafe { _parent_task = value; } } }
		/// <summary>
		/// A single byte at 119.
		/// </summary>
		public byte Res { get { unsafe { return _res; } } set { unsafe { _res = value; } } }
		/// <summary>
		/// One byte at 120, followed at once by the uint at 121.
		/// </summary>
		public byte Tsd { get { unsafe { return _tsd; } } set { unsafe { _tsd = value; } } }
		/// <summary>
		/// Offsets 121 to 124.
		/// </summary>
		public uint Asset_id { get { unsafe { return _asset_id; } } set { unsafe { _asset_id = value; } } }
		/// <summary>
		/// A Clock at 125 to 131, the 7 bytes before _maxsplit.
		/// </summary>
		public Clock Etime { get { unsafe { return _etime; } } set { unsafe { _etime = value; } } }
		/// <summary>
		/// Offsets 132 to 135, just before the 6-byte sp1 area.
		/// </summary>
		public uint Maxsplit { get { unsafe { return _maxsplit; } } set { unsafe { _maxsplit = value; } } }
		/// <summary>
		/// Six bytes at 136 to 141, ending where _fb1 begins at 142.
		/// </summary>
		public Span<byte> Sp1 { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 6); } } }
		/// <summary>
		/// The header gives this byte as signed char, but the property returns it unsigned; cast to
		/// sbyte to get the signed value, so 0xFF reads as -1, and setting 200 stores 0xC8, which a
		/// signed reader sees as -56.
		/// </summary>
		public byte Percent_complete { get { unsafe { return _percent_complete; } } set { unsafe { _percent_complete = value; } } }
		/// <summary>
		/// Offsets 144 to 147.
		/// </summary>
		public uint Iedur { get { unsafe { return _iedur; } } set { unsafe { _iedur = value; } } }
		/// <summary>
		/// All 8 bytes at 148 to 155 are returned as stored; the span neither stops at a zero byte
		/// nor trims padding, so callers decide where the text ends.
		/// </summary>
		public Span<byte> Preassigned_resource { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _preassigned_resource.FixedElementField, 8); } } }
		/// <summary>
		/// Offsets 156 to 159.
		/// </summary>
		public uint Etc { get { unsafe { return _etc; } } set { unsafe { _etc = value; } } }
		/// <summary>
		/// Offsets 160 to 163.
		/// </summary>
		public uint Ccp { get { unsafe { return _ccp; } } set { unsafe { _ccp = value; } } }
		/// <summary>
		/// One byte at 164; a char in the header, returned without any character conversion.
		/// </summary>
		public byte Schedstatus { get { unsafe { return _schedstatus; } } set { unsafe { _schedstatus = value; } } }
		/// <summary>
		/// An unaligned uint at 165 to 168.
		/// </summary>
		public uint Minslot { get { unsafe { return _minslot; } } set { unsafe { _minslot = value; } } }
		/// <summary>
		/// A Clock at 169 to 175.
		/// </summary>
		public Clock Created { get { unsafe { return _created; } } set { unsafe { _created = value; } } }
		/// <summary>
		/// Eight raw bytes at 176 to 183, returned untrimmed in the same way as
		/// Preassigned_resource.
		/// </summary>
		public Span<byte> Created_by { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _created_by.FixedElementField, 8); } } }
		/// <summary>
		/// A Clock at 184 to 190, so Completed_by begins at the odd offset 191.
		/// </summary>
		public Clock Completed { get { unsafe { return _completed; } } set { unsafe { _completed = value; } } }
		/// <summary>
		/// Eight bytes at 191 to 198, just before _role at 199.
		/// </summary>
		public Span<byte> Completed_by { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _completed_by.FixedElementField, 8); } } }
		/// <summary>
		/// Offsets 199 to 202.
		/// </summary>
		public uint Role { get { unsafe { return _role; } } set { unsafe { _role = value; } } }
		/// <summary>
		/// A Clock at 203 to 209, followed by three single-byte fields.
		/// </summary>
		public Clock Target { get { unsafe { return _target; } } set { unsafe { _target = value; } } }
		/// <summary>
		/// Byte 210.
		/// </summary>
		public byte Type { get { unsafe { return _type; } } set { unsafe { _type = value; } } }
		/// <summary>
		/// Byte 211.
		/// </summary>
		public byte Priority { get { unsafe { return _priority; } } set { unsafe { _priority = value; } } }
		/// <summary>
		/// Byte 212, directly ahead of the 10-byte Ref area.
		/// </summary>
		public byte Ref_type { get { unsafe { return _ref_type; } } set { unsafe { _ref_type = value; } } }
		/// <summary>
		/// Ten bytes at 213 to 222; Ref_iid follows at 223.
		/// </summary>
		public Span<byte> Ref { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _ref.FixedElementField, 10); } } }
		/// <summary>
		/// The header's unsigned int is read as a 4-byte uint at 223 to 226, ending right before u
		/// at 227.
		/// </summary>
		public uint Ref_iid { get { unsafe { return _ref_iid; } } set { unsafe { _ref_iid = value; } } }
		/// <summary>
		/// Twenty-five bytes at 231 to 255; 231 + 25 = 256, the Size given to the struct, so this
		/// span ends exactly at the record's last byte.
		/// </summary>
		public Span<byte> Sp2 { get { unsafe { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp2.FixedElementField, 25); } } }
        /// <summary>
        /// Occupies offsets 227 to 230 of the record; with explicit layout, any further member
        /// placed at offset 0 would overlay the same four bytes as asset_count, as in a C union.
        /// Because u is a public field rather than a property, record.u.asset_count.Expected = n on
        /// a variable writes straight into that variable's bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 4)]
        public struct TXAC_TSM0_U
        {
            /*---[ Assets count ]---*/
		// typedef
			// struct TXAC_TSM0_U_ASSET_COUNT {
			   // unsigned short expected;                 /* 0 */
			   // unsigned short counted;                  /* 2 */
			// } TXAC_TSM0_U_ASSET_COUNT;
		/* ------------------------------------- */
            [System.Runtime.InteropServices.FieldOffset(0)]
            public TXAC_TSM0_U_ASSET_COUNT asset_count;
            /// <summary>
            /// Two ushorts fill the four bytes, expected at 0 to 1 and counted at 2 to 3, each in
            /// native byte order, so on a little-endian machine the bytes 05 00 0A 00 give Expected
            /// 5 and Counted 10.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 4)]
            public struct TXAC_TSM0_U_ASSET_COUNT
            {
                /* _expected : 0 : unsigned short */
                [System.Runtime.InteropServices.FieldOffset(0)]
                private ushort _expected;

		/* _counted : 2 : unsigned short */
                [System.Runtime.InteropServices.FieldOffset(2)]
                private ushort _counted;
				/// <summary>
				/// Covers the full 0 to 65535 range; no relation between Expected and Counted is
				/// enforced here.
				/// </summary>
				public ushort Expected { get { unsafe { return _expected; } } set { unsafe { _expected = value; } } }
				/// <summary>
				/// Shares no bytes with Expected, so either can be set without changing the other.
				/// </summary>
				public ushort Counted { get { unsafe { return _counted; } } set { unsafe { _counted = value; } } }
            }
        }

		/* TXAC_TSM0._completed_by */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct CompletedByBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_TSM0._created_by */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct CreatedByBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_TSM0._des */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 61)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct DesBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_TSM0._preassigned_resource */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct PreassignedResourceBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_TSM0._pred */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct PredBuffer
		{
			/* Fixed-size array buffer helper value */
			public uint FixedElementField;
		}
		/* TXAC_TSM0._ref */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 10)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct RefBuffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_TSM0._sp1 */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 6)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct Sp1Buffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
		/* TXAC_TSM0._sp2 */
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 25)]
		[System.Runtime.CompilerServices.UnsafeValueType]
		public struct Sp2Buffer
		{
			/* Fixed-size array buffer helper value */
			public byte FixedElementField;
		}
	}
}
