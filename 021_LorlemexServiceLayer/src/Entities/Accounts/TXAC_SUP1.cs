/*
 * Gives a typed view of one fixed 1024-byte record whose fields sit at hard-coded byte offsets, so
 * the whole record can be moved as a single block of that size and still be read field by field.
 * Scalar fields have plain get/set properties. Fixed byte arrays have Span<byte> properties that
 * point into the struct's own storage, and four flag bytes have one boolean property per bit. No
 * member calls another, and no call order is needed. State is shared only where several flag
 * properties address bits of the same byte.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// Explicit layout pins every field to the offset in its FieldOffset attribute, and Size sets
	/// the struct at 1024 bytes. The offsets below tile 0 to 1024 with no padding. Changing any
	/// field's length therefore means shifting every later offset and adjusting _sp1 so that the
	/// total stays at 1024.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 1024)]
	internal unsafe struct TXAC_SUP1
	{

		#region Fields

		/// <summary>
		/// Offsets are counted in bytes from the start of the struct, and each field begins where
		/// the previous one ends; for example, _snm takes bytes 0 to 9, so _noc starts at 10.
		/// </summary>
		[FieldOffset(0)]
		private fixed byte _snm[10];
		[FieldOffset(10)]
		private byte _noc;
		[FieldOffset(11)]
		private byte _pdd;
		[FieldOffset(12)]
		private byte _pdm;
		[FieldOffset(13)]
		private byte _flg;
		[FieldOffset(14)]
		private byte _grp;
		[FieldOffset(15)]
		private fixed byte _prf[18];
		[FieldOffset(33)]
		private byte _pmt;
		/// <summary>
		/// _sq1 to _sq4 are four consecutive uints at 34, 38, 42 and 46. Like other multi-byte
		/// integers here, such as the ushort at the odd offset 57, they are not aligned to their
		/// size. They are held in the machine's native byte order, so raw bytes moved between hosts
		/// of different endianness will not read back as the same numbers.
		/// </summary>
		[FieldOffset(34)]
		private uint _sq1;
		[FieldOffset(38)]
		private uint _sq2;
		[FieldOffset(42)]
		private uint _sq3;
		[FieldOffset(46)]
		private uint _sq4;
		[FieldOffset(50)]
		private ushort _dcon;
		[FieldOffset(52)]
		private fixed byte _ddy[3];
		[FieldOffset(55)]
		private fixed byte _oppgc[2];
		[FieldOffset(57)]
		private ushort _opnomp;
		[FieldOffset(59)]
		private ushort _remcon;
		[FieldOffset(61)]
		private ushort _trstk;
		[FieldOffset(63)]
		private byte _carsi;
		[FieldOffset(64)]
		private fixed byte _sar[8];
		[FieldOffset(72)]
		private byte _sff;
		[FieldOffset(73)]
		private byte _dep;
		[FieldOffset(74)]
		private byte _ccc;
		[FieldOffset(75)]
		private fixed byte _crn[20];
		[FieldOffset(95)]
		private fixed byte _vatno[15];
		[FieldOffset(110)]
		private uint _schemaID;
		[FieldOffset(114)]
		private byte _olt;
		[FieldOffset(115)]
		private fixed byte _dis[2];
		[FieldOffset(117)]
		private fixed byte _esd[2];
		/// <summary>
		/// The layout leaves three bytes, 119 to 121, for this Date2 before _minord at 122; a Date2
		/// wider than that would overlap the next field.
		/// </summary>
		[FieldOffset(119)]
		private Date2 _dac;
		[FieldOffset(122)]
		private fixed byte _minord[6];
		[FieldOffset(128)]
		private fixed byte _bal[7];
		[FieldOffset(135)]
		private fixed byte _crl[4];
		[FieldOffset(139)]
		private byte _typ;
		[FieldOffset(140)]
		private fixed byte _coo[3];
		[FieldOffset(143)]
		private byte _mot;
		[FieldOffset(144)]
		private fixed byte _dtc[3];
		[FieldOffset(147)]
		private byte _notc;
		[FieldOffset(148)]
		private fixed byte _eccc[2];
		[FieldOffset(150)]
		private fixed byte _tyd[5];
		[FieldOffset(155)]
		private fixed byte _tly[5];
		/// <summary>
		/// As with _dac, only three bytes, 160 to 162, are left for this Date2 before _ptrft begins
		/// at 163.
		/// </summary>
		[FieldOffset(160)]
		private Date2 _dlt;
		[FieldOffset(163)]
		private uint _ptrft;
		[FieldOffset(167)]
		private byte _cdp;
		[FieldOffset(168)]
		private fixed byte _cnm[20];
		[FieldOffset(188)]
		private fixed byte _ctn[20];
		[FieldOffset(208)]
		private fixed byte _srt[8];
		[FieldOffset(216)]
		private fixed byte _bnm[18];
		[FieldOffset(234)]
		private fixed byte _bno[10];
		[FieldOffset(244)]
		private fixed byte _bbn[8];
		[FieldOffset(252)]
		private byte _act;
		[FieldOffset(253)]
		private byte _pom;
		[FieldOffset(254)]
		private byte _pft;
		[FieldOffset(255)]
		private byte _conm;
		/// <summary>
		/// This is the largest field: 180 bytes from 256 to 435, immediately after the four
		/// single-byte fields at 252 to 255.
		/// </summary>
		[FieldOffset(256)]
		private fixed byte _namaa[180];
		[FieldOffset(436)]
		private fixed byte _faxno[20];
		[FieldOffset(456)]
		private fixed byte _payee[30];
		[FieldOffset(486)]
		private fixed byte _aco[15];
		[FieldOffset(501)]
		private ushort _fac;
		[FieldOffset(503)]
		private byte _pff;
		[FieldOffset(504)]
		private byte _cat;
		[FieldOffset(505)]
		private fixed byte _ltm[2];
		[FieldOffset(507)]
		private byte _fb2;
		[FieldOffset(508)]
		private uint _ptrlt;
		[FieldOffset(512)]
		private uint _sitcid;
		[FieldOffset(516)]
		private byte _dms;
		[FieldOffset(517)]
		private byte _conmp;
		[FieldOffset(518)]
		private ushort _pocon;
		[FieldOffset(520)]
		private fixed byte _apwf[4];
		[FieldOffset(524)]
		private fixed byte _iban[35];
		[FieldOffset(559)]
		private fixed byte _bic[11];
		[FieldOffset(570)]
		private uint _carsi_cred;
		[FieldOffset(574)]
		private fixed byte _ctrack[30];
		[FieldOffset(604)]
		private byte _fb3;
		[FieldOffset(605)]
		private fixed byte _eori[17];
		[FieldOffset(622)]
		private uint _fad;
		[FieldOffset(626)]
		private uint _ddf;
		[FieldOffset(630)]
		private byte _fb4;
		[FieldOffset(631)]
		private byte _sitcseq;
		/// <summary>
		/// Trailing reserve runs from 632 to 1023, which is 392 bytes, so the last field ends
		/// exactly at the declared Size of 1024.
		/// </summary>
		[FieldOffset(632)]
		private fixed byte _sp1[392];
		#endregion
		#region Properties

		/// <summary>
		/// Each Span property wraps its fixed buffer from the first element with the buffer's
		/// declared length. Writes through the span change this instance in place. When a property
		/// is called on a copy of the struct, the span points into that copy instead. The length
		/// argument must equal the fixed buffer's size, or the span would reach into the next
		/// field.
		/// </summary>
		public Span<byte> Snm { get { return MemoryMarshal.CreateSpan(ref _snm[0], 10); } }
		public byte Noc { get { return _noc; } set { _noc = value; } }
		public byte Pdd { get { return _pdd; } set { _pdd = value; } }
		public byte Pdm { get { return _pdm; } set { _pdm = value; } }
		/// <summary>
		/// Flg_0 to Flg_7 each pass one power-of-two mask for the shared byte _flg to the Bit
		/// helper. Mask 1 is bit 0 and mask 128 is bit 7; for example, Flg_3 uses 8. The setter
		/// passes _flg by ref, so the change is made to this struct's field rather than to a copy.
		/// </summary>
		public bool Flg_0 { get { return Bit.IsSet(_flg,1); } set { Bit.Set(ref _flg,1, value); } }
		public bool Flg_1 { get { return Bit.IsSet(_flg,2); } set { Bit.Set(ref _flg,2, value); } }
		public bool Flg_2 { get { return Bit.IsSet(_flg,4); } set { Bit.Set(ref _flg,4, value); } }
		public bool Flg_3 { get { return Bit.IsSet(_flg,8); } set { Bit.Set(ref _flg,8, value); } }
		public bool Flg_4 { get { return Bit.IsSet(_flg,16); } set { Bit.Set(ref _flg,16, value); } }
		public bool Flg_5 { get { return Bit.IsSet(_flg,32); } set { Bit.Set(ref _flg,32, value); } }
		public bool Flg_6 { get { return Bit.IsSet(_flg,64); } set { Bit.Set(ref _flg,64, value); } }
		public bool Flg_7 { get { return Bit.IsSet(_flg,128); } set { Bit.Set(ref _flg,128, value); } }
		public byte Grp { get { return _grp; } set { _grp = value; } }
		public Span<byte> Prf { get { return MemoryMarshal.CreateSpan(ref _prf[0], 18); } }
		public byte Pmt { get { return _pmt; } set { _pmt = value; } }
		public uint Sq1 { get { return _sq1; } set { _sq1 = value; } }
		public uint Sq2 { get { return _sq2; } set { _sq2 = value; } }
		public uint Sq3 { get { return _sq3; } set { _sq3 = value; } }
		public uint Sq4 { get { return _sq4; } set { _sq4 = value; } }
		public ushort Dcon { get { return _dcon; } set { _dcon = value; } }
		public Span<byte> Ddy { get { return MemoryMarshal.CreateSpan(ref _ddy[0], 3); } }
		public Span<byte> Oppgc { get { return MemoryMarshal.CreateSpan(ref _oppgc[0], 2); } }
		public ushort Opnomp { get { return _opnomp; } set { _opnomp = value; } }
		public ushort Remcon { get { return _remcon; } set { _remcon = value; } }
		public ushort Trstk { get { return _trstk; } set { _trstk = value; } }
		public byte Carsi { get { return _carsi; } set { _carsi = value; } }
		public Span<byte> Sar { get { return MemoryMarshal.CreateSpan(ref _sar[0], 8); } }
		public byte Sff { get { return _sff; } set { _sff = value; } }
		public byte Dep { get { return _dep; } set { _dep = value; } }
		public byte Ccc { get { return _ccc; } set { _ccc = value; } }
		public Span<byte> Crn { get { return MemoryMarshal.CreateSpan(ref _crn[0], 20); } }
		public Span<byte> Vatno { get { return MemoryMarshal.CreateSpan(ref _vatno[0], 15); } }
		public uint SchemaID { get { return _schemaID; } set { _schemaID = value; } }
		public byte Olt { get { return _olt; } set { _olt = value; } }
		public Span<byte> Dis { get { return MemoryMarshal.CreateSpan(ref _dis[0], 2); } }
		public Span<byte> Esd { get { return MemoryMarshal.CreateSpan(ref _esd[0], 2); } }
		/// <summary>
		/// Dac and Dlt read and store the Date2 values at offsets 119 and 160 whole, with no
		/// conversion in either direction.
		/// </summary>
		public Date2 Dac { get { return _dac; } set { _dac = value; } }
		public Span<byte> Minord { get { return MemoryMarshal.CreateSpan(ref _minord[0], 6); } }
		public Span<byte> Bal { get { return MemoryMarshal.CreateSpan(ref _bal[0], 7); } }
		public Span<byte> Crl { get { return MemoryMarshal.CreateSpan(ref _crl[0], 4); } }
		public byte Typ { get { return _typ; } set { _typ = value; } }
		public Span<byte> Coo { get { return MemoryMarshal.CreateSpan(ref _coo[0], 3); } }
		public byte Mot { get { return _mot; } set { _mot = value; } }
		public Span<byte> Dtc { get { return MemoryMarshal.CreateSpan(ref _dtc[0], 3); } }
		public byte Notc { get { return _notc; } set { _notc = value; } }
		public Span<byte> Eccc { get { return MemoryMarshal.CreateSpan(ref _eccc[0], 2); } }
		public Span<byte> Tyd { get { return MemoryMarshal.CreateSpan(ref _tyd[0], 5); } }
		public Span<byte> Tly { get { return MemoryMarshal.CreateSpan(ref _tly[0], 5); } }
		public Date2 Dlt { get { return _dlt; } set { _dlt = value; } }
		public uint Ptrft { get { return _ptrft; } set { _ptrft = value; } }
		public byte Cdp { get { return _cdp; } set { _cdp = value; } }
		public Span<byte> Cnm { get { return MemoryMarshal.CreateSpan(ref _cnm[0], 20); } }
		public Span<byte> Ctn { get { return MemoryMarshal.CreateSpan(ref _ctn[0], 20); } }
		public Span<byte> Srt { get { return MemoryMarshal.CreateSpan(ref _srt[0], 8); } }
		public Span<byte> Bnm { get { return MemoryMarshal.CreateSpan(ref _bnm[0], 18); } }
		public Span<byte> Bno { get { return MemoryMarshal.CreateSpan(ref _bno[0], 10); } }
		public Span<byte> Bbn { get { return MemoryMarshal.CreateSpan(ref _bbn[0], 8); } }
		public byte Act { get { return _act; } set { _act = value; } }
		public byte Pom { get { return _pom; } set { _pom = value; } }
		public byte Pft { get { return _pft; } set { _pft = value; } }
		public byte Conm { get { return _conm; } set { _conm = value; } }
		public Span<byte> Namaa { get { return MemoryMarshal.CreateSpan(ref _namaa[0], 180); } }
		public Span<byte> Faxno { get { return MemoryMarshal.CreateSpan(ref _faxno[0], 20); } }
		public Span<byte> Payee { get { return MemoryMarshal.CreateSpan(ref _payee[0], 30); } }
		public Span<byte> Aco { get { return MemoryMarshal.CreateSpan(ref _aco[0], 15); } }
		public ushort Fac { get { return _fac; } set { _fac = value; } }
		public byte Pff { get { return _pff; } set { _pff = value; } }
		public byte Cat { get { return _cat; } set { _cat = value; } }
		public Span<byte> Ltm { get { return MemoryMarshal.CreateSpan(ref _ltm[0], 2); } }
		/// <summary>
		/// The Fb2 properties follow the same per-bit pattern over _fb2, covering all eight masks
		/// from 1 to 128.
		/// </summary>
		public bool Fb2_0 { get { return Bit.IsSet(_fb2,1); } set { Bit.Set(ref _fb2,1, value); } }
		public bool Fb2_1 { get { return Bit.IsSet(_fb2,2); } set { Bit.Set(ref _fb2,2, value); } }
		public bool Fb2_2 { get { return Bit.IsSet(_fb2,4); } set { Bit.Set(ref _fb2,4, value); } }
		public bool Fb2_3 { get { return Bit.IsSet(_fb2,8); } set { Bit.Set(ref _fb2,8, value); } }
		public bool Fb2_4 { get { return Bit.IsSet(_fb2,16); } set { Bit.Set(ref _fb2,16, value); } }
		public bool Fb2_5 { get { return Bit.IsSet(_fb2,32); } set { Bit.Set(ref _fb2,32, value); } }
		public bool Fb2_6 { get { return Bit.IsSet(_fb2,64); } set { Bit.Set(ref _fb2,64, value); } }
		public bool Fb2_7 { get { return Bit.IsSet(_fb2,128); } set { Bit.Set(ref _fb2,128, value); } }
		public uint Ptrlt { get { return _ptrlt; } set { _ptrlt = value; } }
		public uint Sitcid { get { return _sitcid; } set { _sitcid = value; } }
		public byte Dms { get { return _dms; } set { _dms = value; } }
		public byte Conmp { get { return _conmp; } set { _conmp = value; } }
		public ushort Pocon { get { return _pocon; } set { _pocon = value; } }
		public Span<byte> Apwf { get { return MemoryMarshal.CreateSpan(ref _apwf[0], 4); } }
		public Span<byte> Iban { get { return MemoryMarshal.CreateSpan(ref _iban[0], 35); } }
		public Span<byte> Bic { get { return MemoryMarshal.CreateSpan(ref _bic[0], 11); } }
		public uint Carsi_cred { get { return _carsi_cred; } set { _carsi_cred = value; } }
		public Span<byte> Ctrack { get { return MemoryMarshal.CreateSpan(ref _ctrack[0], 30); } }
		/// <summary>
		/// Only masks 1 to 64 are exposed for _fb3, so its top bit, 128, has no property here.
		/// </summary>
		public bool Fb3_0 { get { return Bit.IsSet(_fb3,1); } set { Bit.Set(ref _fb3,1, value); } }
		public bool Fb3_1 { get { return Bit.IsSet(_fb3,2); } set { Bit.Set(ref _fb3,2, value); } }
		public bool Fb3_2 { get { return Bit.IsSet(_fb3,4); } set { Bit.Set(ref _fb3,4, value); } }
		public bool Fb3_3 { get { return Bit.IsSet(_fb3,8); } set { Bit.Set(ref _fb3,8, value); } }
		public bool Fb3_4 { get { return Bit.IsSet(_fb3,16); } set { Bit.Set(ref _fb3,16, value); } }
		public bool Fb3_5 { get { return Bit.IsSet(_fb3,32); } set { Bit.Set(ref _fb3,32, value); } }
		public bool Fb3_6 { get { return Bit.IsSet(_fb3,64); } set { Bit.Set(ref _fb3,64, value); } }
		public Span<byte> Eori { get { return MemoryMarshal.CreateSpan(ref _eori[0], 17); } }
		public uint Fad { get { return _fad; } set { _fad = value; } }
		public uint Ddf { get { return _ddf; } set { _ddf = value; } }
		/// <summary>
		/// _fb4 exposes masks 1 to 8 only, so the bits for 16, 32, 64 and 128 have no properties.
		/// </summary>
		public bool Fb4_0 { get { return Bit.IsSet(_fb4,1); } set { Bit.Set(ref _fb4,1, value); } }
		public bool Fb4_1 { get { return Bit.IsSet(_fb4,2); } set { Bit.Set(ref _fb4,2, value); } }
		public bool Fb4_2 { get { return Bit.IsSet(_fb4,4); } set { Bit.Set(ref _fb4,4, value); } }
		public bool Fb4_3 { get { return Bit.IsSet(_fb4,8); } set { Bit.Set(ref _fb4,8, value); } }
		public byte Sitcseq { get { return _sitcseq; } set { _sitcseq = value; } }
		/// <summary>
		/// Sp1 gives span access to the 392 reserve bytes, so that space can be read or cleared
		/// without touching the layout.
		/// </summary>
		public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 392); } }

		#endregion

	}
}
