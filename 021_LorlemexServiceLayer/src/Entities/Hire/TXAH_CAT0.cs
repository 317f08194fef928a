using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Explicit layout pins every field to a byte offset so the struct maps one 128-byte file
    /// record; offsets plus lengths must sum to 128 (59 + 69 = 128), or records read from disk
    /// shift.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAH_CAT0
    {
        /// <summary>
        /// Fixed buffers keep text inline in the record; the span accessors below write straight
        /// into this storage, so no length is checked beyond the buffer size.
        /// </summary>
        [FieldOffset(0)  ]/*  0(  10)*/ private fixed byte _catref  [10];
        [FieldOffset(10) ]/* 10(  30)*/ private fixed byte _des      [30];
        [FieldOffset(40) ]/* 40(   1)*/ private byte _phs ;
        [FieldOffset(41) ]/* 41(   1)*/ private byte _ths ;
        [FieldOffset(42) ]/* 42(   1)*/ private byte _hhs ;
        [FieldOffset(43) ]/* 43(   1)*/ private byte _ohs ;
        [FieldOffset(44) ]/* 44(   1)*/ private byte _mhs ;
        [FieldOffset(45) ]/* 45(   1)*/ private byte _qhs ;
        [FieldOffset(46) ]/* 46(   1)*/ private byte _shs ;
        [FieldOffset(47) ]/* 47(   1)*/ private byte _ahs ;
        [FieldOffset(48) ]/* 48(   1)*/ private byte _flg ;
        /// <summary>
        /// Four raw bytes with no typed accessor; any conversion of the paid date happens outside
        /// this struct.
        /// </summary>
        [FieldOffset(49) ]/* 49(   4)*/ private fixed byte _ddp    [4] ;
        [FieldOffset(53) ]/* 53(   1)*/ private byte _thrs ;
        [FieldOffset(54) ]/* 54(   4)*/ private fixed byte _uplift [4] ;
        [FieldOffset(58) ]/* 58(   1)*/ private byte _fb2 ;
        /// <summary>
        /// Padding that fills the record to 128 bytes; shrink it by the same amount when a field is
        /// added so the size stays fixed.
        /// </summary>
        [FieldOffset(59) ]/* 59(  69)*/ private fixed byte _sp1    [69];


/*! @brief  RecordBase description field [10] ptr */
public Span<byte> Catref => MemoryMarshal.CreateSpan(ref _catref[0], 10);/**< RecordBase description field [10] [10] */

/*! @brief  name field [30] ptr */
public Span<byte> Des  => MemoryMarshal.CreateSpan(ref _des[0], 30);/**< name field [30] */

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

/* b0 exclude from allocation */
		public bool Flg_0 { get { return _flg .IsSet( 1L); } set {  _flg .Set( 1L, value); } }
/* b1 exend ads for lta */
		public bool Flg_1 { get { return _flg .IsSet( 2L); } set {  _flg .Set( 2L, value); } }
/* b2 mac credit delegate */
		public bool Flg_2 { get { return _flg .IsSet( 4L); } set {  _flg .Set( 4L, value); } }
/* b3 BA -internal use */
		public bool Flg_3 { get { return _flg .IsSet( 8L); } set {  _flg .Set( 8L, value); } }
/* b4 leave blank */
		public bool Flg_4 { get { return _flg .IsSet(16L); } set {  _flg .Set(16L, value); } }
		/// <summary>
		/// Bits 5 to 7 of the flag byte are exposed but carry no stated meaning; each property
		/// masks one bit, so setting one leaves the others unchanged.
		/// </summary>
		public bool Flg_5 { get { return _flg .IsSet(32L); } set {  _flg .Set(32L, value); } }
		public bool Flg_6 { get { return _flg .IsSet(64L); } set {  _flg .Set(64L, value); } }
		public bool Flg_7 { get { return _flg .IsSet(128L); } set {  _flg .Set(128L, value); } }

/* date paid yymmdd ptr */
public Span<byte> Ddp  => MemoryMarshal.CreateSpan(ref _ddp[0], 4);/**<   [4] */

/** total of reminders (b3) sent */
		public byte Thrs { get { return _thrs ; } set { _thrs  = value; } }

/* upfront pay. amt ptr */
public Span<byte> Uplift  => MemoryMarshal.CreateSpan(ref _uplift[0], 4);/**<   [4] */

/** fido OI */
		public bool Fb2_0 { get { return _fb2 .IsSet( 1L); } set {  _fb2 .Set( 1L, value); } }
/** need to multiply by 1.1 */
		public bool Fb2_1 { get { return _fb2 .IsSet( 2L); } set {  _fb2 .Set( 2L, value); } }
/** y if travel */
		public bool Fb2_2 { get { return _fb2 .IsSet( 4L); } set {  _fb2 .Set( 4L, value); } }
/** set to 11 with new fido button */
		public bool Fb2_3 { get { return _fb2 .IsSet( 8L); } set {  _fb2 .Set( 8L, value); } }

/* pad to 128 bytes ptr */
public Span<byte> Sp1  => MemoryMarshal.CreateSpan(ref _sp1[0], 69);/**<   [69] */
}
}
