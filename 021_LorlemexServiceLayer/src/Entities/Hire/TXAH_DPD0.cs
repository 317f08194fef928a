/*
 * Maps one fixed 128-byte record onto named fields so the bytes can be read and written in place.
 * Single-byte and uint fields are plain get/set properties, multi-byte text or number fields are
 * exposed as Span<byte> views over the struct's own storage, and _flg1 is split into boolean bits.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Explicit layout with Size = 128 keeps the struct exactly the record length; every field
    /// offset below must stay inside it and not overlap another field.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAH_DPD0
    {
        [FieldOffset(0) ] private byte  _lno ;
        /// <summary>
        /// Explicit offsets allow this uint to start at byte 1, straight after the one-byte _lno,
        /// so no alignment padding is inserted.
        /// </summary>
        [FieldOffset(1) ] private uint  _cno ;
        [FieldOffset(5) ] private byte  _rtyp ;
        [FieldOffset(6) ] /*  6(   6)*/ private fixed byte _ano [6];
        [FieldOffset(12) ] private uint  _count ;
        [FieldOffset(16) ] private byte  _ptyp ;
        [FieldOffset(17) ] /* 17(  19)*/ private fixed byte _xcrdno  [19];
        [FieldOffset(36) ] /* 36(   4)*/ private fixed byte _xcrdsd  [4];
        [FieldOffset(40) ] /* 40(   4)*/ private fixed byte _xcrded  [4] ;
        [FieldOffset(44) ] /* 44(   2)*/ private fixed byte _xissno  [2];
        /// <summary>
        /// Date2 has to occupy exactly 3 bytes here, because _amt starts at offset 49.
        /// </summary>
        [FieldOffset(46) ] /* 46(   3)*/ private Date2 _dat ;
        [FieldOffset(49) ] /* 49(   6)*/ private fixed byte _amt    [6] ;
        [FieldOffset(55) ] private byte _flg1 ;
        [FieldOffset(56) ] /* 56(   6)*/ private fixed byte _oupa   [6];
        /// <summary>
        /// These 2 spare bytes take the layout from 62 up to offset 64, where _xsecur begins.
        /// </summary>
        [FieldOffset(62) ] /* 62(   2)*/ private fixed byte _sp1    [2];
        [FieldOffset(64) ] /* 64(   7)*/ private fixed byte _xsecur [7];
        /// <summary>
        /// 71 + 57 = 128, so this tail filler ends the record at its declared size.
        /// </summary>
        [FieldOffset(71) ] /* 71(  57)*/ private fixed byte _sp2 [57];


/* commission means BA in this case ptr */
public Span<byte> Ano => MemoryMarshal.CreateSpan(ref _ano[0], 6);
		/// <summary>
		/// Writes through the Span properties change the struct they were taken from, not a copy of
		/// its bytes.
		/// </summary>
		public byte Lno { get { return _lno ; } set { _lno  = value; } }

/* only 4 btypes for dsc ptr */
public Span<byte> Xcrdno => MemoryMarshal.CreateSpan(ref _xcrdno[0], 19);

public Span<byte> Xcrdsd => MemoryMarshal.CreateSpan(ref _xcrdsd[0], 4);

public Span<byte> Xcrded => MemoryMarshal.CreateSpan(ref _xcrded[0], 4);

public Span<byte> Xissno => MemoryMarshal.CreateSpan(ref _xissno[0], 2);
		public uint Cno { get { return _cno  ; } set { _cno   = value; } }
public Span<byte> Amt => MemoryMarshal.CreateSpan(ref _amt[0], 6);
		public byte Rtyp { get { return _rtyp ; } set { _rtyp  = value; } }
		public uint Count { get { return _count  ; } set { _count   = value; } }
		public byte Ptyp { get { return _ptyp ; } set { _ptyp  = value; } }
/* timestamp only contains date i part ptr */
		public Date2 Dat { get { return _dat  ; } set { _dat   = value; } }
/* use first 4 bytes BAxxx3 only 4 chars need to add 000ptr */
public Span<byte> Oupa => MemoryMarshal.CreateSpan(ref _oupa[0], 6);
/* main policy holder used for umbrellpolicy ptr */
		public bool Flg1_0 { get { return _flg1 .IsSet( 1L); } set {  _flg1 .Set( 1L, value); } }
/* valid members ptr */
		public bool Flg1_1 { get { return _flg1 .IsSet( 2L); } set {  _flg1 .Set( 2L, value); } }
		/// <summary>
		/// Masks 1 to 16 cover bits 0 to 4; no property exposes masks 32, 64 or 128.
		/// </summary>
		public bool Flg1_2 { get { return _flg1 .IsSet( 4L); } set {  _flg1 .Set( 4L, value); } }
		public bool Flg1_3 { get { return _flg1 .IsSet( 8L); } set {  _flg1 .Set( 8L, value); } }
		public bool Flg1_4 { get { return _flg1 .IsSet(16L); } set {  _flg1 .Set(16L, value); } }

public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 2);

public Span<byte> Xsecur => MemoryMarshal.CreateSpan(ref _xsecur[0], 7);

public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 57);
}
}
