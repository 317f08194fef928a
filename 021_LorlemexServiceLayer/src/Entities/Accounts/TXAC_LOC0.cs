using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The layout is fixed at 512 bytes with hand-placed offsets, so each field must end exactly
    /// where the next begins. For example, _fb5 at 289 plus one byte gives 290, and _sp1 then runs
    /// 222 bytes to 512. Moving or resizing any field shifts every later offset and breaks the byte
    /// image.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    struct TXAC_LOC0
    {
		/// <summary>
		/// The description is a raw 10-byte buffer with no length prefix, so any padding or
		/// terminator convention lies with the code that fills it.
		/// </summary>
		[FieldOffset(0)] unsafe fixed byte _des[10]; // Account location - alphanumeric
		[FieldOffset(10)] byte _typ; // Account location type - W(arehouse), R(egion), A(rea) or B(in)
		/// <summary>
		/// Only bits 0 and 1 carry a documented meaning; the accessors below also expose bits 2 to
		/// 7 of the same byte.
		/// </summary>
		[FieldOffset(11)] byte _fb1; // Filler1 bits: 
									  // 0: Flag to indicate when an account location is in use for consignment stock processing. 
									  // 1: Flag to indicate that the location may not be used for accounts management (in a warehouse within the solution).
		[FieldOffset(12)] uint _del; // Number of days from f13 for which items of stock at this location will be kept awaiting arrival on exceptional circumstances
		[FieldOffset(16)] byte _aloc; // Movement allocation strategy for the account location: Zero (0) for primary location, 1 for secondary, 2 for tertiary.
		/// <summary>
		/// This uint begins at offset 17, so it is not aligned on a 4-byte boundary; explicit
		/// layout places it there with no padding after _aloc.
		/// </summary>
		[FieldOffset(17)] uint _gfkid; // Generic foreign key identifier
		[FieldOffset(21)] byte _fb2; // Filler2 bits
                                      // 0 – Flag to indicate the location is in use within the Sync (External) receipt process (user specific)
                                      // 1 – Flag to indicate the location is in use within the Sync (External) de-stock process (user specific)
		[FieldOffset(22)] unsafe fixed byte _otim[180]; // Default OrigTrans data for receipt process (effectively an 8 Byte array similar to TXAC_PMIPRDELETE_RECADTDATA) (user specific)
		[FieldOffset(202)] ushort _cno; // Cross reference at regional level
		/// <summary>
		/// Minm and Maxm are kept as two raw bytes each rather than as a ushort, so any numeric
		/// reading of them is left to the caller.
		/// </summary>
		[FieldOffset(204)] unsafe fixed byte _minm[2]; // Minimum stock on hand movement trigger value
		[FieldOffset(206)] unsafe fixed byte _maxm[2]; // Maximum stock on hand movement trigger value
		[FieldOffset(208)] byte _fsptype; // Procurement sourcing check flag – If zero, not checked, 1 = auto source, 2 = supplier auto source
		[FieldOffset(209)] byte _fsppln; // Procurement sourcing trigger mechanism – Day Count Cover, 1 = Stock Check, 2 = Re-Order Trigger
		/// <summary>
		/// The meaning of this supplier depends on both Fsptype and Fsppln, so all three should be
		/// read together.
		/// </summary>
		[FieldOffset(210)] uint _fspsup; // The source supplier for replenishment if Fsptype = 2 and Fsppln is > 0. If Fsppln = 0 this is the balance source supplier
		/// <summary>
		/// Bit 0 forces min/max to 0/0 whatever Minm and Maxm hold, so check it before using those
		/// two values.
		/// </summary>
		[FieldOffset(214)] byte _fb3; // Filler bits
                                      // 0	Override account location min/max to 0/0, regardless of what is entered in the account management file – for doing will calls only 
                                      // 1	Allow reservation without the need to check availability
                                      // 2	Flag to indicate that stock control is turned off at this location (in a warehouse within the solution with an account location flagged for accounts management)
		[FieldOffset(215)] byte _vrf; // Reserved for expansion – Not used at present
		[FieldOffset(216)] byte _release_mode; // Reserved for expansion – Not used at present
		[FieldOffset(217)] byte _intransloc; // Reserved for expansion – Not used at present
		[FieldOffset(218)] unsafe fixed byte _edes[30]; // Long description - alphanumeric
		[FieldOffset(248)] byte _tovatadj; // Reserved for expansion – Not used at present
		[FieldOffset(249)] byte _tivatadj; // Reserved for expansion – Not used at present
		[FieldOffset(250)] unsafe fixed byte _defbin[10]; // Reserved for expansion – Not used at present
		[FieldOffset(260)] unsafe fixed byte _apbin[10]; // Reserved for expansion – Not used at present
		/// <summary>
		/// Bit 0 decides whether Db_min and Db_max are used in place of percentage values.
		/// </summary>
		[FieldOffset(270)] byte _fb4; // Filler bits
                                      // 0	Flag to indicate the template DB range is in use (instead of percentage values)
                                      // 1	On Hand Mixed Case Insensitive Reason Validation
                                      // 2	Forward Warehouse Proofing At Requisition Level
		[FieldOffset(271)] byte _cfh_sln; // Cascade From Header – List Number
		[FieldOffset(272)] uint _cfh_cus; // Cascade From Header – Customer Number
		/// <summary>
		/// Db_min and Db_max are independent ushorts; nothing in this struct keeps Db_min at or
		/// below Db_max.
		/// </summary>
		[FieldOffset(276)] ushort _db_min; // DB Range Minimum Value
		[FieldOffset(278)] ushort _db_max; // DB Range Maximum Value
		[FieldOffset(280)] byte _dbct; // DB Cover Type
		[FieldOffset(281)] byte _oepdb; // Optimal Export PDB
		[FieldOffset(282)] byte _pcp; // Perpetual Cycle Procedure
		[FieldOffset(283)] byte _burt; // Bulk-Receipt Allocation Strategy
		[FieldOffset(284)] byte _sbs; // System Bonded Status
		[FieldOffset(285)] byte _pkexit_so; // Account Location Pick Exit Sales Order Override
		[FieldOffset(286)] byte _pkexit_replen; // Account Location Pick Exit Auto Replenishment Override
		[FieldOffset(287)] byte _pkexit_dre; // Account Location Pick Exit DRE Override
		[FieldOffset(288)] byte _pkexit_pnd; // Account Location Pick Exit Override – to control IDE processing
		[FieldOffset(289)] byte _fb5; // Filler bits
                                      // 0 - Flag to indicate location is in use for ECS Usage.
		[FieldOffset(290)] unsafe fixed byte _sp1[222]; // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later

		/// <summary>
		/// Each span points into this instance's own storage, so writes through it change this
		/// struct value and not a copy taken earlier.
		/// </summary>
		public unsafe Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 10);
		public byte Typ { get => _typ; set => _typ = value; } // Account location type - W(arehouse), R(egion), A(rea) or B(in)
		// Filler1 bits: 
		// 0: Flag to indicate when an account location is in use for consignment stock processing. 
		// 1: Flag to indicate that the location may not be used for accounts management (in a warehouse within the solution).
		public bool Fb1_0 { get => Bit.IsSet(_fb1, 0b1 << 0); set => Bit.Set(ref _fb1, 0b1 << 0, value); }
		/// <summary>
		/// Bit 1 is the highest bit in this byte with a documented meaning.
		/// </summary>
		public bool Fb1_1 { get => Bit.IsSet(_fb1, 0b1 << 1); set => Bit.Set(ref _fb1, 0b1 << 1, value); }
		public bool Fb1_2 { get => Bit.IsSet(_fb1, 0b1 << 2); set => Bit.Set(ref _fb1, 0b1 << 2, value); }
		public bool Fb1_3 { get => Bit.IsSet(_fb1, 0b1 << 3); set => Bit.Set(ref _fb1, 0b1 << 3, value); }
		public bool Fb1_4 { get => Bit.IsSet(_fb1, 0b1 << 4); set => Bit.Set(ref _fb1, 0b1 << 4, value); }
		public bool Fb1_5 { get => Bit.IsSet(_fb1, 0b1 << 5); set => Bit.Set(ref _fb1, 0b1 << 5, value); }
		public bool Fb1_6 { get => Bit.IsSet(_fb1, 0b1 << 6); set => Bit.Set(ref _fb1, 0b1 << 6, value); }
		public bool Fb1_7 { get => Bit.IsSet(_fb1, 0b1 << 7); set => Bit.Set(ref _fb1, 0b1 << 7, value); }
		public uint Del { get => _del; set => _del = value; } // Number of days from f13 for which items of stock at this location will be kept awaiting arrival on exceptional circumstances
		public byte Aloc { get => _aloc; set => _aloc = value; } // Movement allocation strategy for the account location: Zero (0) for primary location, 1 for secondary, 2 for tertiary.
		public uint Gfkid { get => _gfkid; set => _gfkid = value; } // Generic foreign key identifier
		// Filler2 bits
		// 0 – Flag to indicate the location is in use within the Sync (External) receipt process (user specific)
		// 1 – Flag to indicate the location is in use within the Sync (External) de-stock process (user specific)
		public bool Fb2_0 { get => Bit.IsSet(_fb2, 0b1 << 0); set => Bit.Set(ref _fb2, 0b1 << 0, value); }
		/// <summary>
		/// Bit 0 covers the external receipt process and bit 1 the external de-stock process.
		/// </summary>
		public bool Fb2_1 { get => Bit.IsSet(_fb2, 0b1 << 1); set => Bit.Set(ref _fb2, 0b1 << 1, value); }
		public bool Fb2_2 { get => Bit.IsSet(_fb2, 0b1 << 2); set => Bit.Set(ref _fb2, 0b1 << 2, value); }
		public bool Fb2_3 { get => Bit.IsSet(_fb2, 0b1 << 3); set => Bit.Set(ref _fb2, 0b1 << 3, value); }
		public bool Fb2_4 { get => Bit.IsSet(_fb2, 0b1 << 4); set => Bit.Set(ref _fb2, 0b1 << 4, value); }
		public bool Fb2_5 { get => Bit.IsSet(_fb2, 0b1 << 5); set => Bit.Set(ref _fb2, 0b1 << 5, value); }
		public bool Fb2_6 { get => Bit.IsSet(_fb2, 0b1 << 6); set => Bit.Set(ref _fb2, 0b1 << 6, value); }
		public bool Fb2_7 { get => Bit.IsSet(_fb2, 0b1 << 7); set => Bit.Set(ref _fb2, 0b1 << 7, value); }
		/// <summary>
		/// The span covers the full 180 bytes, even though the comment describes the data as about
		/// 8 bytes.
		/// </summary>
		public unsafe Span<byte> Otim => MemoryMarshal.CreateSpan(ref _otim[0], 180); // Default OrigTrans data for receipt process (effectively an 8 Byte array similar to TXAC_PMIPRDELETE_RECADTDATA) (user specific)
		public ushort Cno { get => _cno; set => _cno = value; } // Cross reference at regional level
		public unsafe Span<byte> Minm => MemoryMarshal.CreateSpan(ref _minm[0], 2); // Minimum stock on hand movement trigger value
		public unsafe Span<byte> Maxm => MemoryMarshal.CreateSpan(ref _maxm[0], 2); // Maximum stock on hand movement trigger value
		public byte Fsptype { get => _fsptype; set => _fsptype = value; } // Procurement sourcing check flag – If zero, not checked, 1 = auto source, 2 = supplier auto source
		public byte Fsppln { get => _fsppln; set => _fsppln = value; } // Procurement sourcing trigger mechanism – Day Count Cover, 1 = Stock Check, 2 = Re-Order Trigger
		public uint Fspsup { get => _fspsup; set => _fspsup = value; } // The source supplier for replenishment if Fsptype = 2 and Fsppln is > 0. If Fsppln = 0 this is the balance source supplier
		// Filler bits
		// 0	Override account location min/max to 0/0, regardless of what is entered in the account management file – for doing will calls only 
		// 1	Allow reservation without the need to check availability
		// 2	Flag to indicate that stock control is turned off at this location (in a warehouse within the solution with an account location flagged for accounts management)
		public bool Fb3_0 { get => Bit.IsSet(_fb3, 0b1 << 0); set => Bit.Set(ref _fb3, 0b1 << 0, value); }
		public bool Fb3_1 { get => Bit.IsSet(_fb3, 0b1 << 1); set => Bit.Set(ref _fb3, 0b1 << 1, value); }
		public bool Fb3_2 { get => Bit.IsSet(_fb3, 0b1 << 2); set => Bit.Set(ref _fb3, 0b1 << 2, value); }
		public bool Fb3_3 { get => Bit.IsSet(_fb3, 0b1 << 3); set => Bit.Set(ref _fb3, 0b1 << 3, value); }
		public bool Fb3_4 { get => Bit.IsSet(_fb3, 0b1 << 4); set => Bit.Set(ref _fb3, 0b1 << 4, value); }
		public bool Fb3_5 { get => Bit.IsSet(_fb3, 0b1 << 5); set => Bit.Set(ref _fb3, 0b1 << 5, value); }
		public bool Fb3_6 { get => Bit.IsSet(_fb3, 0b1 << 6); set => Bit.Set(ref _fb3, 0b1 << 6, value); }
		public bool Fb3_7 { get => Bit.IsSet(_fb3, 0b1 << 7); set => Bit.Set(ref _fb3, 0b1 << 7, value); }
		public byte Vrf { get => _vrf; set => _vrf = value; } // Reserved for expansion – Not used at present
		public byte Release_mode { get => _release_mode; set => _release_mode = value; } // Reserved for expansion – Not used at present
		public byte Intransloc { get => _intransloc; set => _intransloc = value; } // Reserved for expansion – Not used at present
		public unsafe Span<byte> Edes => MemoryMarshal.CreateSpan(ref _edes[0], 30); // Long description - alphanumeric
		public byte Tovatadj { get => _tovatadj; set => _tovatadj = value; } // Reserved for expansion – Not used at present
		public byte Tivatadj { get => _tivatadj; set => _tivatadj = value; } // Reserved for expansion – Not used at present
		public unsafe Span<byte> Defbin => MemoryMarshal.CreateSpan(ref _defbin[0], 10); // Reserved for expansion – Not used at present
		public unsafe Span<byte> Apbin => MemoryMarshal.CreateSpan(ref _apbin[0], 10); // Reserved for expansion – Not used at present
		// Filler bits
		// 0	Flag to indicate the template DB range is in use (instead of percentage values)
		// 1	On Hand Mixed Case Insensitive Reason Validation
		// 2	Forward Warehouse Proofing At Requisition Level
		public bool Fb4_0 { get => Bit.IsSet(_fb4, 0b1 << 0); set => Bit.Set(ref _fb4, 0b1 << 0, value); }
		public bool Fb4_1 { get => Bit.IsSet(_fb4, 0b1 << 1); set => Bit.Set(ref _fb4, 0b1 << 1, value); }
		public bool Fb4_2 { get => Bit.IsSet(_fb4, 0b1 << 2); set => Bit.Set(ref _fb4, 0b1 << 2, value); }
		public bool Fb4_3 { get => Bit.IsSet(_fb4, 0b1 << 3); set => Bit.Set(ref _fb4, 0b1 << 3, value); }
		public bool Fb4_4 { get => Bit.IsSet(_fb4, 0b1 << 4); set => Bit.Set(ref _fb4, 0b1 << 4, value); }
		public bool Fb4_5 { get => Bit.IsSet(_fb4, 0b1 << 5); set => Bit.Set(ref _fb4, 0b1 << 5, value); }
		public bool Fb4_6 { get => Bit.IsSet(_fb4, 0b1 << 6); set => Bit.Set(ref _fb4, 0b1 << 6, value); }
		public bool Fb4_7 { get => Bit.IsSet(_fb4, 0b1 << 7); set => Bit.Set(ref _fb4, 0b1 << 7, value); }
		public byte Cfh_sln { get => _cfh_sln; set => _cfh_sln = value; } // Cascade From Header – List Number
		public uint Cfh_cus { get => _cfh_cus; set => _cfh_cus = value; } // Cascade From Header – Customer Number
		public ushort Db_min { get => _db_min; set => _db_min = value; } // DB Range Minimum Value
		public ushort Db_max { get => _db_max; set => _db_max = value; } // DB Range Maximum Value
		public byte Dbct { get => _dbct; set => _dbct = value; } // DB Cover Type
		public byte Oepdb { get => _oepdb; set => _oepdb = value; } // Optimal Export PDB
		public byte Pcp { get => _pcp; set => _pcp = value; } // Perpetual Cycle Procedure
		public byte Burt { get => _burt; set => _burt = value; } // Bulk-Receipt Allocation Strategy
		public byte Sbs { get => _sbs; set => _sbs = value; } // System Bonded Status
		public byte Pkexit_so { get => _pkexit_so; set => _pkexit_so = value; } // Account Location Pick Exit Sales Order Override
		public byte Pkexit_replen { get => _pkexit_replen; set => _pkexit_replen = value; } // Account Location Pick Exit Auto Replenishment Override
		public byte Pkexit_dre { get => _pkexit_dre; set => _pkexit_dre = value; } // Account Location Pick Exit DRE Override
		public byte Pkexit_pnd { get => _pkexit_pnd; set => _pkexit_pnd = value; } // Account Location Pick Exit Override – to control IDE processing
		// Filler bits
		// 0 - Flag to indicate location is in use for ECS Usage.
		public bool Fb5_0 { get => Bit.IsSet(_fb5, 0b1 << 0); set => Bit.Set(ref _fb5, 0b1 << 0, value); }
		public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 222); // Spare bytes to round sub-record to even numbered multiple of 16 - defined as zero until later
	}
}
