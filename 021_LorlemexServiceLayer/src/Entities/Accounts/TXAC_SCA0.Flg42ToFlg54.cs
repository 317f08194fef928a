/*
 * Gives typed read and write access to flag bytes, one-byte codes, wider counters, a date and
 * fixed byte buffers of the TXAC_SCA0 struct. Each bool property tests or sets one Bit constant on
 * a shared flag field through IsSet and Set, so up to eight properties work on the same field.
 * Scalar properties move values to and from their fields unchanged, with no range check or
 * conversion. Buffers come back as Span<byte> views over the struct's own bytes, so edits go
 * through the span rather than a setter. Apart from flags that share a field, each member touches
 * its own field, so calls can come in any order.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    internal partial struct TXAC_SCA0
    {
        #region 42
        /// <summary>
        /// The getter asks IsSet about one Bit constant on _flg42, and the setter passes that same
        /// constant with the new bool to Set, so reading right after writing gives back the written
        /// value as long as Set stores it under that constant.
        /// </summary>
        public bool Flg42_5 { get { return _flg42.IsSet(Bit.FLG_00000020); } set { _flg42.Set(Bit.FLG_00000020, value); } }
        public bool Flg42_6 { get { return _flg42.IsSet(Bit.FLG_00000040); } set { _flg42.Set(Bit.FLG_00000040, value); } }
        /// <summary>
        /// The three _flg42 properties here pass three different constants, so changing Flg42_7
        /// leaves what Flg42_5 and Flg42_6 read untouched, provided each constant names a separate
        /// bit.
        /// </summary>
        public bool Flg42_7 { get { return _flg42.IsSet(Bit.FLG_00000080); } set { _flg42.Set(Bit.FLG_00000080, value); } }
        #endregion 42
        #region 43
        /// <summary>
        /// The eight _flg43 properties step through the Bit constants in name order, FLG_00000001
        /// up to FLG_00000080, pairing suffix _0 with the first and _7 with the last; a property
        /// whose suffix and constant fall out of step would silently read and write another flag's
        /// bit.
        /// </summary>
        public bool Flg43_0 { get { return _flg43.IsSet(Bit.FLG_00000001); } set { _flg43.Set(Bit.FLG_00000001, value); } }
        public bool Flg43_1 { get { return _flg43.IsSet(Bit.FLG_00000002); } set { _flg43.Set(Bit.FLG_00000002, value); } }
        public bool Flg43_2 { get { return _flg43.IsSet(Bit.FLG_00000004); } set { _flg43.Set(Bit.FLG_00000004, value); } }
        public bool Flg43_3 { get { return _flg43.IsSet(Bit.FLG_00000008); } set { _flg43.Set(Bit.FLG_00000008, value); } }
        public bool Flg43_4 { get { return _flg43.IsSet(Bit.FLG_00000010); } set { _flg43.Set(Bit.FLG_00000010, value); } }
        public bool Flg43_5 { get { return _flg43.IsSet(Bit.FLG_00000020); } set { _flg43.Set(Bit.FLG_00000020, value); } }
        public bool Flg43_6 { get { return _flg43.IsSet(Bit.FLG_00000040); } set { _flg43.Set(Bit.FLG_00000040, value); } }
        public bool Flg43_7 { get { return _flg43.IsSet(Bit.FLG_00000080); } set { _flg43.Set(Bit.FLG_00000080, value); } }
        #endregion 43
        #region ABC_TYP
        /// <summary>
        /// Byte-wide fields such as Abc_typ accept any value from 0 to 255, and the setter stores
        /// it untouched, so any check on allowed codes has to happen before assignment.
        /// </summary>
        public byte Abc_typ { get { return _abc_typ; } set { _abc_typ = value; } }
        #endregion ABC_TYP
        #region EAN13PFX
        /// <summary>
        /// Pins _ean13pfx with fixed, takes a ref to its first byte and wraps it in a 10-byte span;
        /// the span aliases the struct's storage, so Ean13pfx[0] = 1 changes the struct itself.
        /// Index 9 is the last valid one, and Ean13pfx[10] throws IndexOutOfRangeException. The
        /// length is a literal, not read from the buffer, so it has to agree with the buffer's
        /// declared size.
        /// </summary>
        public Span<byte> Ean13pfx { get { unsafe { fixed (byte* f = _ean13pfx) { return MemoryMarshal.CreateSpan(ref f[0], 10); } } } }
        #endregion EAN13PFX
        #region EAN13CTR
        /// <summary>
        /// A uint stored as given; if a caller computes Ean13ctr + 1 unchecked while it holds
        /// 4294967295, the result 0 is stored here without any error.
        /// </summary>
        public uint Ean13ctr { get { return _ean13ctr; } set { _ean13ctr = value; } }
        #endregion EAN13CTR
        #region POP_PRSTK
        /// <summary>
        /// Pop_prstk and each Pop_pr* byte property below have their own field, so assigning one
        /// leaves the others as they were.
        /// </summary>
        public byte Pop_prstk { get { return _pop_prstk; } set { _pop_prstk = value; } }
        #endregion POP_PRSTK
        #region POP_PRALT
        public byte Pop_pralt { get { return _pop_pralt; } set { _pop_pralt = value; } }
        #endregion POP_PRALT
        #region POP_PRASR1
        public byte Pop_prasr1 { get { return _pop_prasr1; } set { _pop_prasr1 = value; } }
        #endregion POP_PRASR1
        #region POP_PRASR2
        public byte Pop_prasr2 { get { return _pop_prasr2; } set { _pop_prasr2 = value; } }
        #endregion POP_PRASR2
        #region POP_PRASR3
        public byte Pop_prasr3 { get { return _pop_prasr3; } set { _pop_prasr3 = value; } }
        #endregion POP_PRASR3
        #region POP_PRASR4
        public byte Pop_prasr4 { get { return _pop_prasr4; } set { _pop_prasr4 = value; } }
        #endregion POP_PRASR4
        #region POP_PRASR7
        public byte Pop_prasr7 { get { return _pop_prasr7; } set { _pop_prasr7 = value; } }
        #endregion POP_PRASR7
        #region POP_SPL
        public byte Pop_prspl { get { return _pop_prspl; } set { _pop_prspl = value; } }
        #endregion POP_SPL
        #region POP_PRCSR
        public byte Pop_prcsr { get { return _pop_prcsr; } set { _pop_prcsr = value; } }
        #endregion POP_PRCSR
        #region DFBCPRT
        public byte Dfbcprt { get { return _dfbcprt; } set { _dfbcprt = value; } }
        #endregion DFBCPRT
        #region DRGPWD
        public byte Drgpwd { get { return _drgpwd; } set { _drgpwd = value; } }
        #endregion DRGPWD
        #region CMDEDTAB
        public byte Cmdedtab { get { return _cmdedtab; } set { _cmdedtab = value; } }
        #endregion CMDEDTAB
        #region EBCSCNV
        /// <summary>
        /// Ebcscnv, like Ean13ctr, is a full 32-bit unsigned value with no bound beyond uint's
        /// range of 0 to 4294967295.
        /// </summary>
        public uint Ebcscnv { get { return _ebcscnv; } set { _ebcscnv = value; } }
        #endregion EBCSCNV
        #region 44
        /// <summary>
        /// All eight properties of this group read and write _flg44, so their state lives only in
        /// that field; since the struct is a value type, setting Flg44_3 on a copy leaves the
        /// original's Flg44_3 as it was.
        /// </summary>
        public bool Flg44_0 { get { return _flg44.IsSet(Bit.FLG_00000001); } set { _flg44.Set(Bit.FLG_00000001, value); } }
        public bool Flg44_1 { get { return _flg44.IsSet(Bit.FLG_00000002); } set { _flg44.Set(Bit.FLG_00000002, value); } }
        public bool Flg44_2 { get { return _flg44.IsSet(Bit.FLG_00000004); } set { _flg44.Set(Bit.FLG_00000004, value); } }
        public bool Flg44_3 { get { return _flg44.IsSet(Bit.FLG_00000008); } set { _flg44.Set(Bit.FLG_00000008, value); } }
        public bool Flg44_4 { get { return _flg44.IsSet(Bit.FLG_00000010); } set { _flg44.Set(Bit.FLG_00000010, value); } }
        public bool Flg44_5 { get { return _flg44.IsSet(Bit.FLG_00000020); } set { _flg44.Set(Bit.FLG_00000020, value); } }
        public bool Flg44_6 { get { return _flg44.IsSet(Bit.FLG_00000040); } set { _flg44.Set(Bit.FLG_00000040, value); } }
        public bool Flg44_7 { get { return _flg44.IsSet(Bit.FLG_00000080); } set { _flg44.Set(Bit.FLG_00000080, value); } }
        #endregion 44
        #region OPSAC0
        /// <summary>
        /// On a default(TXAC_SCA0) this field starts at 0, so Opsac0 reads 0 until something is
        /// assigned; after Opsac0 = 200 it reads back 200.
        /// </summary>
        public byte Opsac0 { get { return _opsac0; } set { _opsac0 = value; } }
        #endregion OPSAC0
        #region KFDIS
        /// <summary>
        /// Same pinning pattern as Ean13pfx, but the span is two bytes long: Kfdis.Slice(1) is a
        /// one-byte span over the second byte, and Kfdis.Slice(2) is empty. With no setter, new
        /// content is copied in, for example source.CopyTo(Kfdis), which throws ArgumentException
        /// when source holds more than two bytes.
        /// </summary>
        public Span<byte> Kfdis { get { unsafe { fixed (byte* f = _kfdis) { return MemoryMarshal.CreateSpan(ref f[0], 2); } } } }
        #endregion KFDIS
        #region 45
        /// <summary>
        /// A flip such as Flg45_4 = !Flg45_4 is two separate calls, an IsSet read followed by a Set
        /// write on _flg45, so it is not a single step if the struct is shared between threads.
        /// </summary>
        public bool Flg45_0 { get { return _flg45.IsSet(Bit.FLG_00000001); } set { _flg45.Set(Bit.FLG_00000001, value); } }
        public bool Flg45_1 { get { return _flg45.IsSet(Bit.FLG_00000002); } set { _flg45.Set(Bit.FLG_00000002, value); } }
        public bool Flg45_2 { get { return _flg45.IsSet(Bit.FLG_00000004); } set { _flg45.Set(Bit.FLG_00000004, value); } }
        public bool Flg45_3 { get { return _flg45.IsSet(Bit.FLG_00000008); } set { _flg45.Set(Bit.FLG_00000008, value); } }
        public bool Flg45_4 { get { return _flg45.IsSet(Bit.FLG_00000010); } set { _flg45.Set(Bit.FLG_00000010, value); } }
        public bool Flg45_5 { get { return _flg45.IsSet(Bit.FLG_00000020); } set { _flg45.Set(Bit.FLG_00000020, value); } }
        public bool Flg45_6 { get { return _flg45.IsSet(Bit.FLG_00000040); } set { _flg45.Set(Bit.FLG_00000040, value); } }
        public bool Flg45_7 { get { return _flg45.IsSet(Bit.FLG_00000080); } set { _flg45.Set(Bit.FLG_00000080, value); } }
        #endregion 45
        #region LABR
        /// <summary>
        /// Labr keeps only uint values, so wider numbers must be narrowed by the caller first; an
        /// unchecked (uint) cast of the long 4294967296 arrives here as 0.
        /// </summary>
        public uint Labr { get { return _labr; } set { _labr = value; } }
        #endregion LABR
        #region 46
        /// <summary>
        /// The 46 group follows the same suffix-to-constant order as 43, so Flg46_0 uses
        /// FLG_00000001 and Flg46_7 uses FLG_00000080, all on _flg46.
        /// </summary>
        public bool Flg46_0 { get { return _flg46.IsSet(Bit.FLG_00000001); } set { _flg46.Set(Bit.FLG_00000001, value); } }
        public bool Flg46_1 { get { return _flg46.IsSet(Bit.FLG_00000002); } set { _flg46.Set(Bit.FLG_00000002, value); } }
        public bool Flg46_2 { get { return _flg46.IsSet(Bit.FLG_00000004); } set { _flg46.Set(Bit.FLG_00000004, value); } }
        public bool Flg46_3 { get { return _flg46.IsSet(Bit.FLG_00000008); } set { _flg46.Set(Bit.FLG_00000008, value); } }
        public bool Flg46_4 { get { return _flg46.IsSet(Bit.FLG_00000010); } set { _flg46.Set(Bit.FLG_00000010, value); } }
        public bool Flg46_5 { get { return _flg46.IsSet(Bit.FLG_00000020); } set { _flg46.Set(Bit.FLG_00000020, value); } }
        public bool Flg46_6 { get { return _flg46.IsSet(Bit.FLG_00000040); } set { _flg46.Set(Bit.FLG_00000040, value); } }
        public bool Flg46_7 { get { return _flg46.IsSet(Bit.FLG_00000080); } set { _flg46.Set(Bit.FLG_00000080, value); } }
        #endregion 46
        #region SOP_PRSTK
        /// <summary>
        /// The Sop_pr* properties mirror the Pop_pr* ones in type and naming but use separate
        /// fields, so a value set through Pop_prstk never shows up through Sop_prstk, and the other
        /// way round.
        /// </summary>
        public byte Sop_prstk { get { return _sop_prstk; } set { _sop_prstk = value; } }
        #endregion SOP_PRSTK
        #region SOP_PRALT
        public byte Sop_pralt { get { return _sop_pralt; } set { _sop_pralt = value; } }
        #endregion SOP_PRALT
        #region SOP_PRASR1
        public byte Sop_prasr1 { get { return _sop_prasr1; } set { _sop_prasr1 = value; } }
        #endregion SOP_PRASR1
        #region SOP_PRASR2
        public byte Sop_prasr2 { get { return _sop_prasr2; } set { _sop_prasr2 = value; } }
        #endregion SOP_PRASR2
        #region SOP_PRASR3
        public byte Sop_prasr3 { get { return _sop_prasr3; } set { _sop_prasr3 = value; } }
        #endregion SOP_PRASR3
        #region SOP_PRASR4
        public byte Sop_prasr4 { get { return _sop_prasr4; } set { _sop_prasr4 = value; } }
        #endregion SOP_PRASR4
        #region SOP_PRASR7
        public byte Sop_prasr7 { get { return _sop_prasr7; } set { _sop_prasr7 = value; } }
        #endregion SOP_PRASR7
        #region SOP_PRSPL
        public byte Sop_prspl { get { return _sop_prspl; } set { _sop_prspl = value; } }
        #endregion SOP_PRSPL
        #region SOP_PRCSR
        public byte Sop_prcsr { get { return _sop_prcsr; } set { _sop_prcsr = value; } }
        #endregion SOP_PRCSR
        #region SOP_PRMAILER
        /// <summary>
        /// Sop_prmailer has no Pop_ counterpart; it is a standalone byte stored and returned
        /// unchanged.
        /// </summary>
        public byte Sop_prmailer { get { return _sop_prmailer; } set { _sop_prmailer = value; } }
        #endregion SOP_PRMAILER
        #region B2BDD
        public byte B2bdd { get { return _b2bdd; } set { _b2bdd = value; } }
        #endregion B2BDD
        #region 47
        /// <summary>
        /// Every property of the 47 group writes into _flg47 only; assigning Flg47_2 twice with
        /// true leaves the same state as assigning it once, given Set stores the bool under that
        /// constant.
        /// </summary>
        public bool Flg47_0 { get { return _flg47.IsSet(Bit.FLG_00000001); } set { _flg47.Set(Bit.FLG_00000001, value); } }
        public bool Flg47_1 { get { return _flg47.IsSet(Bit.FLG_00000002); } set { _flg47.Set(Bit.FLG_00000002, value); } }
        public bool Flg47_2 { get { return _flg47.IsSet(Bit.FLG_00000004); } set { _flg47.Set(Bit.FLG_00000004, value); } }
        public bool Flg47_3 { get { return _flg47.IsSet(Bit.FLG_00000008); } set { _flg47.Set(Bit.FLG_00000008, value); } }
        public bool Flg47_4 { get { return _flg47.IsSet(Bit.FLG_00000010); } set { _flg47.Set(Bit.FLG_00000010, value); } }
        public bool Flg47_5 { get { return _flg47.IsSet(Bit.FLG_00000020); } set { _flg47.Set(Bit.FLG_00000020, value); } }
        public bool Flg47_6 { get { return _flg47.IsSet(Bit.FLG_00000040); } set { _flg47.Set(Bit.FLG_00000040, value); } }
        public bool Flg47_7 { get { return _flg47.IsSet(Bit.FLG_00000080); } set { _flg47.Set(Bit.FLG_00000080, value); } }
        #endregion 47
        #region DEFATYPE
        public byte Defatype { get { return _defatype; } set { _defatype = value; } }
        #endregion DEFATYPE
        #region WCCNA
        /// <summary>
        /// Wccna is a ushort, range 0 to 65535; a caller holding an int must cast, and an unchecked
        /// (ushort)70000 is stored as 4464, since 70000 minus 65536 is 4464.
        /// </summary>
        public ushort Wccna { get { return _wccna; } set { _wccna = value; } }
        #endregion WCCNA
        #region LDNNO
        /// <summary>
        /// Three-byte view over _ldnno built like the other buffers; Ldnno.Fill(0) clears all three
        /// bytes in place, and because the struct is a value type, taking Ldnno from a copy writes
        /// only into that copy.
        /// </summary>
        public Span<byte> Ldnno { get { unsafe { fixed (byte* f = _ldnno) { return MemoryMarshal.CreateSpan(ref f[0], 3); } } } }
        #endregion LDNNO
        #region PMETH
        public byte Pmeth { get { return _pmeth; } set { _pmeth = value; } }
        #endregion PMETH
        #region MIN_LIFE
        /// <summary>
        /// Min_life is a ushort, so 65535 is its largest value; unchecked int arithmetic such as
        /// (ushort)(Min_life + 1) at that limit stores 0.
        /// </summary>
        public ushort Min_life { get { return _min_life; } set { _min_life = value; } }
        #endregion MIN_LIFE
        #region PKEXIT
        public byte Pkexit { get { return _pkexit; } set { _pkexit = value; } }
        #endregion PKEXIT
        #region PST
        public byte Pst { get { return _pst; } set { _pst = value; } }
        #endregion PST
        #region PQST
        public byte Pqst { get { return _pqst; } set { _pqst = value; } }
        #endregion PQST
        #region 48
        /// <summary>
        /// The 48 group maps _flg48 the same way: suffix n on the property picks the (n+1)th
        /// constant in name order, so Flg48_6 is tied to FLG_00000040.
        /// </summary>
        public bool Flg48_0 { get { return _flg48.IsSet(Bit.FLG_00000001); } set { _flg48.Set(Bit.FLG_00000001, value); } }
        public bool Flg48_1 { get { return _flg48.IsSet(Bit.FLG_00000002); } set { _flg48.Set(Bit.FLG_00000002, value); } }
        public bool Flg48_2 { get { return _flg48.IsSet(Bit.FLG_00000004); } set { _flg48.Set(Bit.FLG_00000004, value); } }
        public bool Flg48_3 { get { return _flg48.IsSet(Bit.FLG_00000008); } set { _flg48.Set(Bit.FLG_00000008, value); } }
        public bool Flg48_4 { get { return _flg48.IsSet(Bit.FLG_00000010); } set { _flg48.Set(Bit.FLG_00000010, value); } }
        public bool Flg48_5 { get { return _flg48.IsSet(Bit.FLG_00000020); } set { _flg48.Set(Bit.FLG_00000020, value); } }
        public bool Flg48_6 { get { return _flg48.IsSet(Bit.FLG_00000040); } set { _flg48.Set(Bit.FLG_00000040, value); } }
        public bool Flg48_7 { get { return _flg48.IsSet(Bit.FLG_00000080); } set { _flg48.Set(Bit.FLG_00000080, value); } }
        #endregion 48
        #region STADAT
        /// <summary>
        /// Stadat hands back and stores a Date2 value as is; this property does no date validation,
        /// so any check must be done by whoever builds the Date2.
        /// </summary>
        public Date2 Stadat { get { return _stadat; } set { _stadat = value; } }
        #endregion STADAT
        #region STKIMG
        public byte Stkimg { get { return _stkimg; } set { _stkimg = value; } }
        #endregion STKIMG
        #region MDQDAY
        public byte Mdqday { get { return _mdqday; } set { _mdqday = value; } }
        #endregion MDQDAY
        #region DNLIN
        public byte Dnlin { get { return _dnlin; } set { _dnlin = value; } }
        #endregion DNLIN
        #region 49
        /// <summary>
        /// The _flg49 properties carry no state of their own beyond that field, so any code that
        /// rewrites _flg49 as a whole changes all eight readings at once.
        /// </summary>
        public bool Flg49_0 { get { return _flg49.IsSet(Bit.FLG_00000001); } set { _flg49.Set(Bit.FLG_00000001, value); } }
        public bool Flg49_1 { get { return _flg49.IsSet(Bit.FLG_00000002); } set { _flg49.Set(Bit.FLG_00000002, value); } }
        public bool Flg49_2 { get { return _flg49.IsSet(Bit.FLG_00000004); } set { _flg49.Set(Bit.FLG_00000004, value); } }
        public bool Flg49_3 { get { return _flg49.IsSet(Bit.FLG_00000008); } set { _flg49.Set(Bit.FLG_00000008, value); } }
        public bool Flg49_4 { get { return _flg49.IsSet(Bit.FLG_00000010); } set { _flg49.Set(Bit.FLG_00000010, value); } }
        public bool Flg49_5 { get { return _flg49.IsSet(Bit.FLG_00000020); } set { _flg49.Set(Bit.FLG_00000020, value); } }
        public bool Flg49_6 { get { return _flg49.IsSet(Bit.FLG_00000040); } set { _flg49.Set(Bit.FLG_00000040, value); } }
        public bool Flg49_7 { get { return _flg49.IsSet(Bit.FLG_00000080); } set { _flg49.Set(Bit.FLG_00000080, value); } }
        #endregion 49
        #region PKPGC
        /// <summary>
        /// Pkpgc is an independent ushort placed between the 49 and 50 flag groups; writing it has
        /// no effect on either flag field.
        /// </summary>
        public ushort Pkpgc { get { return _pkpgc; } set { _pkpgc = value; } }
        #endregion PKPGC
        #region 50
        /// <summary>
        /// Like the other groups, the 50 group's eight properties share _flg50, and each setter
        /// passes only its own constant, so a single assignment changes at most one of the eight
        /// readings, provided the constants are distinct bits.
        /// </summary>
        public bool Flg50_0 { get { return _flg50.IsSet(Bit.FLG_00000001); } set { _flg50.Set(Bit.FLG_00000001, value); } }
        public bool Flg50_1 { get { return _flg50.IsSet(Bit.FLG_00000002); } set { _flg50.Set(Bit.FLG_00000002, value); } }
        public bool Flg50_2 { get { return _flg50.IsSet(Bit.FLG_00000004); } set { _flg50.Set(Bit.FLG_00000004, value); } }
        public bool Flg50_3 { get { return _flg50.IsSet(Bit.FLG_00000008); } set { _flg50.Set(Bit.FLG_00000008, value); } }
        public bool Flg50_4 { get { return _flg50.IsSet(Bit.FLG_00000010); } set { _flg50.Set(Bit.FLG_00000010, value); } }
        public bool Flg50_5 { get { return _flg50.IsSet(Bit.FLG_00000020); } set { _flg50.Set(Bit.FLG_00000020, value); } }
        public bool Flg50_6 { get { return _flg50.IsSet(Bit.FLG_00000040); } set { _flg50.Set(Bit.FLG_00000040, value); } }
        public bool Flg50_7 { get { return _flg50.IsSet(Bit.FLG_00000080); } set { _flg50.Set(Bit.FLG_00000080, value); } }
        #endregion 50
        #region SOPOLOC1
        /// <summary>
        /// Sopoloc1 to Sopoloc3 are three separate byte fields; setting one never changes the other
        /// two.
        /// </summary>
        public byte Sopoloc1 { get { return _sopoloc1; } set { _sopoloc1 = value; } }
        #endregion SOPOLOC1
        #region SOPOLOC2
        public byte Sopoloc2 { get { return _sopoloc2; } set { _sopoloc2 = value; } }
        #endregion SOPOLOC2
        #region SOPOLOC3
        public byte Sopoloc3 { get { return _sopoloc3; } set { _sopoloc3 = value; } }
        #endregion SOPOLOC3
        #region SOPOLVAL
        /// <summary>
        /// Five-byte view over _sopolval; Sopolval.Length is always 5 whatever the bytes hold, so
        /// an unset value still shows five bytes, all 0 on a default struct.
        /// </summary>
        public Span<byte> Sopolval { get { unsafe { fixed (byte* f = _sopolval) { return MemoryMarshal.CreateSpan(ref f[0], 5); } } } }
        #endregion SOPOLVAL
        #region FSGRLF
        public byte Fsgrlf { get { return _fsgrlf; } set { _fsgrlf = value; } }
        #endregion FSGRLF
        #region 51
        /// <summary>
        /// Suffixes _0 to _7 in the 51 group run through the same eight Bit constants as the other
        /// full groups, here applied to _flg51.
        /// </summary>
        public bool Flg51_0 { get { return _flg51.IsSet(Bit.FLG_00000001); } set { _flg51.Set(Bit.FLG_00000001, value); } }
        public bool Flg51_1 { get { return _flg51.IsSet(Bit.FLG_00000002); } set { _flg51.Set(Bit.FLG_00000002, value); } }
        public bool Flg51_2 { get { return _flg51.IsSet(Bit.FLG_00000004); } set { _flg51.Set(Bit.FLG_00000004, value); } }
        public bool Flg51_3 { get { return _flg51.IsSet(Bit.FLG_00000008); } set { _flg51.Set(Bit.FLG_00000008, value); } }
        public bool Flg51_4 { get { return _flg51.IsSet(Bit.FLG_00000010); } set { _flg51.Set(Bit.FLG_00000010, value); } }
        public bool Flg51_5 { get { return _flg51.IsSet(Bit.FLG_00000020); } set { _flg51.Set(Bit.FLG_00000020, value); } }
        public bool Flg51_6 { get { return _flg51.IsSet(Bit.FLG_00000040); } set { _flg51.Set(Bit.FLG_00000040, value); } }
        public bool Flg51_7 { get { return _flg51.IsSet(Bit.FLG_00000080); } set { _flg51.Set(Bit.FLG_00000080, value); } }
        #endregion 51
        #region HGRBLF
        public byte Hgrblf { get { return _hgrblf; } set { _hgrblf = value; } }
        #endregion HGRBLF
        #region BRATT
        /// <summary>
        /// Bratt and Ppna are separate ushort fields, and neither setter checks one against the
        /// other or against any flag.
        /// </summary>
        public ushort Bratt { get { return _bratt; } set { _bratt = value; } }
        #endregion BRATT
        #region PPNA
        public ushort Ppna { get { return _ppna; } set { _ppna = value; } }
        #endregion PPNA
        #region 52
        /// <summary>
        /// For the 52 group, Flg52_5 reads FLG_00000020 on _flg52, matching Flg42_5 and Flg43_5,
        /// which test the same constant on their own fields.
        /// </summary>
        public bool Flg52_0 { get { return _flg52.IsSet(Bit.FLG_00000001); } set { _flg52.Set(Bit.FLG_00000001, value); } }
        public bool Flg52_1 { get { return _flg52.IsSet(Bit.FLG_00000002); } set { _flg52.Set(Bit.FLG_00000002, value); } }
        public bool Flg52_2 { get { return _flg52.IsSet(Bit.FLG_00000004); } set { _flg52.Set(Bit.FLG_00000004, value); } }
        public bool Flg52_3 { get { return _flg52.IsSet(Bit.FLG_00000008); } set { _flg52.Set(Bit.FLG_00000008, value); } }
        public bool Flg52_4 { get { return _flg52.IsSet(Bit.FLG_00000010); } set { _flg52.Set(Bit.FLG_00000010, value); } }
        public bool Flg52_5 { get { return _flg52.IsSet(Bit.FLG_00000020); } set { _flg52.Set(Bit.FLG_00000020, value); } }
        public bool Flg52_6 { get { return _flg52.IsSet(Bit.FLG_00000040); } set { _flg52.Set(Bit.FLG_00000040, value); } }
        public bool Flg52_7 { get { return _flg52.IsSet(Bit.FLG_00000080); } set { _flg52.Set(Bit.FLG_00000080, value); } }
        #endregion 52
        #region BOWOS
        public byte Bowos { get { return _bowos; } set { _bowos = value; } }
        #endregion BOWOS
        #region ALCACERT
        /// <summary>
        /// Alcacert also yields five bytes; Alcacert.ToArray() copies them out, so later changes to
        /// the struct show up through the span but not in that array.
        /// </summary>
        public Span<byte> Alcacert { get { unsafe { fixed (byte* f = _alcacert) { return MemoryMarshal.CreateSpan(ref f[0], 5); } } } }
        #endregion ALCACERT
        #region CQNA
        public ushort Cqna { get { return _cqna; } set { _cqna = value; } }
        #endregion CQNA
        #region STKLINE
        public byte Stkline { get { return _stkline; } set { _stkline = value; } }
        #endregion STKLINE
        #region LB36SO
        /// <summary>
        /// Lb36so is a plain uint with no link to the neighbouring flag groups; the setter stores
        /// whatever value it is given.
        /// </summary>
        public uint Lb36so { get { return _lb36so; } set { _lb36so = value; } }
        #endregion LB36SO
        #region 53
        /// <summary>
        /// Like each group above, the 53 group reaches _flg53 only through IsSet and Set with the
        /// constant named on each line; no property here returns or replaces the whole flag field.
        /// </summary>
        public bool Flg53_0 { get { return _flg53.IsSet(Bit.FLG_00000001); } set { _flg53.Set(Bit.FLG_00000001, value); } }
        public bool Flg53_1 { get { return _flg53.IsSet(Bit.FLG_00000002); } set { _flg53.Set(Bit.FLG_00000002, value); } }
        public bool Flg53_2 { get { return _flg53.IsSet(Bit.FLG_00000004); } set { _flg53.Set(Bit.FLG_00000004, value); } }
        public bool Flg53_3 { get { return _flg53.IsSet(Bit.FLG_00000008); } set { _flg53.Set(Bit.FLG_00000008, value); } }
        public bool Flg53_4 { get { return _flg53.IsSet(Bit.FLG_00000010); } set { _flg53.Set(Bit.FLG_00000010, value); } }
        public bool Flg53_5 { get { return _flg53.IsSet(Bit.FLG_00000020); } set { _flg53.Set(Bit.FLG_00000020, value); } }
        public bool Flg53_6 { get { return _flg53.IsSet(Bit.FLG_00000040); } set { _flg53.Set(Bit.FLG_00000040, value); } }
        public bool Flg53_7 { get { return _flg53.IsSet(Bit.FLG_00000080); } set { _flg53.Set(Bit.FLG_00000080, value); } }
        #endregion 53
        #region 54
        /// <summary>
        /// The 54 group has five properties, Flg54_0 to Flg54_4, tied to the first five constants
        /// in name order, FLG_00000001 through FLG_00000010, on _flg54.
        /// </summary>
        public bool Flg54_0 { get { return _flg54.IsSet(Bit.FLG_00000001); } set { _flg54.Set(Bit.FLG_00000001, value); } }
        public bool Flg54_1 { get { return _flg54.IsSet(Bit.FLG_00000002); } set { _flg54.Set(Bit.FLG_00000002, value); } }
        public bool Flg54_2 { get { return _flg54.IsSet(Bit.FLG_00000004); } set { _flg54.Set(Bit.FLG_00000004, value); } }
        public bool Flg54_3 { get { return _flg54.IsSet(Bit.FLG_00000008); } set { _flg54.Set(Bit.FLG_00000008, value); } }
        public bool Flg54_4 { get { return _flg54.IsSet(Bit.FLG_00000010); } set { _flg54.Set(Bit.FLG_00000010, value); } }
        #endregion 54
    }
}
