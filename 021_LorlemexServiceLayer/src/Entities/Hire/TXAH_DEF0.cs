using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// 128-byte defaults record; offsets must stay contiguous, 23 + 105 = 128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAH_DEF0
    {
        [FieldOffset(0)  ] /*  0(  12)*/ private fixed byte _key [12];
        [FieldOffset(12) ] private byte _plcd ;
        [FieldOffset(13) ] private byte _slcd ;
        [FieldOffset(14) ] private byte _dpc ;
        [FieldOffset(15) ] private byte _ccc ;
        [FieldOffset(16) ] private byte _osc ;
        /// <summary>
        /// This uint starts at offset 17, which is not 4-aligned; explicit layout allows it, and
        /// the field must not be moved to keep the file format.
        /// </summary>
        [FieldOffset(17) ] private uint _search_from ;
        /// <summary>
        /// Only bit 0 of this byte has an accessor; other bits are kept as they are on write.
        /// </summary>
        [FieldOffset(21) ] private byte _fb1 ;
        [FieldOffset(22) ] private byte _test_copies ;
        [FieldOffset(23) ] /* 23( 105)*/ private fixed byte _sp1 [105];


/*! @brief   file key field [12] ptr */
public Span<byte> Key => MemoryMarshal.CreateSpan(ref _key[0], 12);/**< RecordBase description field [12] [12] */

/* primary agent TO ptr */
		public byte Plcd { get { return _plcd ; } set { _plcd  = value; } }

/** secondary agent CSM co*/
		public byte Slcd { get { return _slcd ; } set { _slcd  = value; } }

/** cod dsm flag 0=dsm 11=csm - not used */
		public byte Dpc { get { return _dpc ; } set { _dpc  = value; } }

/** cod MAC flag */
		public byte Ccc { get { return _ccc ; } set { _ccc  = value; } }

/** cod oi flag */
		public byte Osc { get { return _osc ; } set { _osc  = value; } }

/* cont searches from here ptr */
		public uint Search_from { get { return _search_from ; } set { _search_from  = value; } }
/* if set dont send referral rejec ions etc */
		public bool Fb1_0 { get { return _fb1 .IsSet( 1L); } set {  _fb1 .Set( 1L, value); } }

/* number of test copies to be sentsent */
		public byte Test_copies { get { return _test_copies ; } set { _test_copies  = value; } }

/* pad to 128 bytes ptr */
public Span<byte> Sp1  => MemoryMarshal.CreateSpan(ref _sp1[0], 105);/**<   [105] */
}
}
