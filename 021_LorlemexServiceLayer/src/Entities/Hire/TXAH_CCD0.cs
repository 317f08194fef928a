using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// 32-byte record; the uint at offset 0 is unaligned-safe here because offset 0 is aligned, and
    /// 24 + 8 = 32 closes the layout.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct TXAH_CCD0
    {
        /// <summary>
        /// Stored in the machine's native byte order, so files must be read on hardware with the
        /// same endianness.
        /// </summary>
        [FieldOffset(0)  ] private uint  _cno ;
        [FieldOffset(4)  ] /* 4(  10)*/ private fixed byte _cat  [10];
        [FieldOffset(14) ] /* 14(   2)*/ private fixed byte _dis  [2];
        /// <summary>
        /// Same eight one-byte code fields, in the same order, as the category record at offsets 40
        /// to 47, so values can be copied byte for byte.
        /// </summary>
        [FieldOffset(16) ] private byte _phs ;
        [FieldOffset(17) ] private byte _ths ;
        [FieldOffset(18) ] private byte _hhs ;
        [FieldOffset(19) ] private byte _ohs ;
        [FieldOffset(20) ] private byte _mhs ;
        [FieldOffset(21) ] private byte _qhs ;
        [FieldOffset(22) ] private byte _shs ;
        [FieldOffset(23) ] private byte _ahs ;
        /// <summary>
        /// Trailing padding to reach 32 bytes.
        /// </summary>
        [FieldOffset(24) ] /* 24(   8)*/ private fixed byte _sp1  [8];


/* agent PSAN */
		public uint Cno { get { return _cno  ; } set { _cno   = value; } }
/*! @brief  RecordBase description field [10] ptr */
public Span<byte> Cat => MemoryMarshal.CreateSpan(ref _cat[0], 10);/**< RecordBase description field [10] [10] */

/*! @brief  RecordBase description field [2] ptr */
public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis[0], 2);/**< RecordBase description field [2] [2] */

/** phone number */
		public byte Phs { get { return _phs ; } set { _phs  = value; } }

/** cod th */
		public byte Ths { get { return _ths ; } set { _ths  = value; } }

/** cod hh */
		public byte Hhs { get { return _hhs ; } set { _hhs  = value; } }

/** codoh */
		public byte Ohs { get { return _ohs ; } set { _ohs  = value; } }

/* only used for firstMail */
		public byte Mhs { get { return _mhs ; } set { _mhs  = value; } }
/* only used for firstMail */
		public byte Qhs { get { return _qhs ; } set { _qhs  = value; } }
/* mso number */
		public byte Shs { get { return _shs ; } set { _shs  = value; } }
/* bit 0 to 7 */
		public byte Ahs { get { return _ahs ; } set { _ahs  = value; } }

/* pad to 32 bytes ptr */
public Span<byte> Sp1  => MemoryMarshal.CreateSpan(ref _sp1[0], 8);/**<   [8] */
}
}
