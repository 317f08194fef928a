using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
namespace Lorlemex.ServiceLayer.Entities.Hire
{
/// <summary>
/// Payroll transactions
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 512, CharSet = CharSet.Ansi)]
internal unsafe struct TXAH_PLT0
{
#region  Properties
    /// <summary>
    /// I (itype)
    /// </summary>
    [FieldOffset(0)]
    private ushort _itype;

    /// <summary>
    /// I (itype)
    /// </summary>
    public ushort Itype
    {
		// Offset 0 starts the fixed 512-byte layout. Every FieldOffset in this struct is an
		// absolute byte position in the stored record. Moving, resizing or inserting a field
		// shifts nothing else automatically, so the record would no longer match what the
		// back-office system reads and writes.
		get
		{
			return this._itype;
		}
		set
		{
			this._itype = value;
		}
    }

    /// <summary>
    /// Payroll trans (cno)
    /// </summary>
    [FieldOffset(2)]
    private uint _cno;

    /// <summary>
    /// Payroll trans (cno)
    /// </summary>
    public uint Cno
    {
		// The uint sits at offset 2, which is not 4-byte aligned. Explicit layout puts it there
		// anyway, so the record has no padding between fields.
		get
		{
			return this._cno;
		}
		set
		{
			this._cno = value;
		}
    }

    /// <summary>
    /// Pay No (pno)
    /// </summary>
    [FieldOffset(6)]
    private fixed byte _pno[10];

    /// <summary>
    /// Pay No (pno)
    /// </summary>
    public Span<byte> Pno
    {
		get
		{
			// The span aliases this instance's own 10 bytes rather than a copy, so writes through
			// it change the record directly. It is valid only while this struct instance lives,
			// and it must not be kept after a by-value copy of the struct is made, because it
			// would still point at the old instance.
			return MemoryMarshal.CreateSpan(ref this._pno[0], 10);
		}
    }

    /// <summary>
    /// Comment (Des)
    /// </summary>
    [FieldOffset(16)]
    private fixed byte _des[15];

    /// <summary>
    /// Comment (Des)
    /// </summary>
    public Span<byte> Des
    {
		get
		{
			// Des has a fixed width of 15 bytes, ending at offset 30. Text longer than 15 bytes
			// cannot be stored, and nothing here pads or terminates a shorter value.
			return MemoryMarshal.CreateSpan(ref this._des[0], 15);
		}
    }

    /// <summary>
    /// Spare (sp1)
    /// </summary>
    [FieldOffset(31)]
    private fixed byte _sp1[5];

    /// <summary>
    /// Spare (sp1)
    /// </summary>
    public Span<byte> Sp1
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._sp1[0], 5);
		}
    }

    /// <summary>
    /// Status (sta)
    /// </summary>
    [FieldOffset(36)]
    private byte _sta;

    /// <summary>
    /// Status (sta)
    /// </summary>
    public byte Sta
    {
		get
		{
			return this._sta;
		}
		set
		{
			this._sta = value;
		}
    }

    /// <summary>
    /// Period date (pdt)
    /// </summary>
    [FieldOffset(37)]
    private Date2 _pdt;

    /// <summary>
    /// Period date (pdt)
    /// </summary>
    public Date2 Pdt
    {
		get
		{
			// Date2 fields are spaced 3 bytes apart (37, 40, 43), so the layout assumes Date2
			// occupies exactly 3 bytes. If that size changed, Sdt and Dt1 would overlap their
			// neighbours.
			return this._pdt;
		}
		set
		{
			this._pdt = value;
		}
    }

    /// <summary>
    /// Single date (sdt)
    /// </summary>
    [FieldOffset(40)]
    private Date2 _sdt;

    /// <summary>
    /// Single date (sdt)
    /// </summary>
    public Date2 Sdt
    {
		get
		{
			return this._sdt;
		}
		set
		{
			this._sdt = value;
		}
    }

    /// <summary>
    /// Date1 (dt1)
    /// </summary>
    [FieldOffset(43)]
    private Date2 _dt1;

    /// <summary>
    /// Date1 (dt1)
    /// </summary>
    public Date2 Dt1
    {
		get
		{
			return this._dt1;
		}
		set
		{
			this._dt1 = value;
		}
    }

    /// <summary>
    /// Pay Type1 (pt1)
    /// </summary>
    [FieldOffset(46)]
    private ushort _pt1;

    /// <summary>
    /// Pay Type1 (pt1)
    /// </summary>
    public ushort Pt1
    {
		get
		{
			return this._pt1;
		}
		set
		{
			this._pt1 = value;
		}
    }

    /// <summary>
    /// Date2 (dt2)
    /// </summary>
    [FieldOffset(48)]
    private Date2 _dt2;

    /// <summary>
    /// Date2 (dt2)
    /// </summary>
    public Date2 Dt2
    {
		get
		{
			// Dt2 at 48 uses bytes 48 to 50, so Pt2 has to start at 51. Because of that, Pt2, Pt3,
			// Pt5 and Ccp are ushorts at odd offsets.
			return this._dt2;
		}
		set
		{
			this._dt2 = value;
		}
    }

    /// <summary>
    /// Pay Type2 (pt2)
    /// </summary>
    [FieldOffset(51)]
    private ushort _pt2;

    /// <summary>
    /// Pay Type2 (pt2)
    /// </summary>
    public ushort Pt2
    {
		get
		{
			// This ushort starts at odd offset 51, straight after the 3-byte Dt2.
			return this._pt2;
		}
		set
		{
			this._pt2 = value;
		}
    }

    /// <summary>
    /// Pay Type3 (pt3)
    /// </summary>
    [FieldOffset(53)]
    private ushort _pt3;

    /// <summary>
    /// Pay Type3 (pt3)
    /// </summary>
    public ushort Pt3
    {
		get
		{
			return this._pt3;
		}
		set
		{
			this._pt3 = value;
		}
    }

    /// <summary>
    /// Alloc Cat (alc)
    /// </summary>
    [FieldOffset(55)]
    private byte _alc;

    /// <summary>
    /// Alloc Cat (alc)
    /// </summary>
    public byte Alc
    {
		get
		{
			return this._alc;
		}
		set
		{
			this._alc = value;
		}
    }

    /// <summary>
    /// Cal Cat (clc)
    /// </summary>
    [FieldOffset(56)]
    private byte _clc;

    /// <summary>
    /// Cal Cat (clc)
    /// </summary>
    public byte Clc
    {
		get
		{
			return this._clc;
		}
		set
		{
			this._clc = value;
		}
    }

    /// <summary>
    /// Pay Type5 (pt5)
    /// </summary>
    [FieldOffset(57)]
    private ushort _pt5;

    /// <summary>
    /// Pay Type5 (pt5)
    /// </summary>
    public ushort Pt5
    {
		get
		{
			return this._pt5;
		}
		set
		{
			this._pt5 = value;
		}
    }

    /// <summary>
    /// Cost Centre Pref (ccp)
    /// </summary>
    [FieldOffset(59)]
    private ushort _ccp;

    /// <summary>
    /// Cost Centre Pref (ccp)
    /// </summary>
    public ushort Ccp
    {
		get
		{
			return this._ccp;
		}
		set
		{
			this._ccp = value;
		}
    }

    /// <summary>
    /// Flag (flg)
    /// </summary>
    [FieldOffset(61)]
    private byte _flg;

    /// <summary>
    /// Flag (flg)
    /// </summary>
    public Boolean Flg_0
    {
		get
		{
			// The eight Flg_n properties share the single byte at offset 61. Flg_n uses mask 2 to
			// the power n: Flg_0 uses 1 and Flg_7 uses 128. A new flag property must use a mask no
			// other property in this byte already uses.
			return Bit.IsSet(this._flg, 1);
		}
		set
		{
			// Each setter is meant to change only its own mask bit. Flg_3 = true, for example,
			// concerns mask 8 and leaves masks 1, 2, 4, 16, 32, 64 and 128 as they are.
			Bit.Set(ref this._flg, 1, value);
		}
    }

    /// <summary>
    /// Flag (flg)
    /// </summary>
    public Boolean Flg_1
    {
		get
		{
			return Bit.IsSet(this._flg, 2);
		}
		set
		{
			Bit.Set(ref this._flg, 2, value);
		}
    }

    /// <summary>
    /// Flag (flg)
    /// </summary>
    public Boolean Flg_2
    {
		get
		{
			return Bit.IsSet(this._flg, 4);
		}
		set
		{
			Bit.Set(ref this._flg, 4, value);
		}
    }

    /// <summary>
    /// Flag (flg)
    /// </summary>
    public Boolean Flg_3
    {
		get
		{
			return Bit.IsSet(this._flg, 8);
		}
		set
		{
			Bit.Set(ref this._flg, 8, value);
		}
    }

    /// <summary>
    /// Flag (flg)
    /// </summary>
    public Boolean Flg_4
    {
		get
		{
			return Bit.IsSet(this._flg, 16);
		}
		set
		{
			Bit.Set(ref this._flg, 16, value);
		}
    }

    /// <summary>
    /// Flag (flg)
    /// </summary>
    public Boolean Flg_5
    {
		get
		{
			return Bit.IsSet(this._flg, 32);
		}
		set
		{
			Bit.Set(ref this._flg, 32, value);
		}
    }

    /// <summary>
    /// Flag (flg)
    /// </summary>
    public Boolean Flg_6
    {
		get
		{
			return Bit.IsSet(this._flg, 64);
		}
		set
		{
			Bit.Set(ref this._flg, 64, value);
		}
    }

    /// <summary>
    /// Flag (flg)
    /// </summary>
    public Boolean Flg_7
    {
		get
		{
			return Bit.IsSet(this._flg, 128);
		}
		set
		{
			Bit.Set(ref this._flg, 128, value);
		}
    }

    /// <summary>
    /// Pay details (pdc)
    /// </summary>
    [FieldOffset(62)]
    private fixed byte _pdc[5];

    /// <summary>
    /// Pay details (pdc)
    /// </summary>
    public Span<byte> Pdc
    {
		get
		{
			// Pdc starts at 62, right after the one flag byte at 61, and ends at 66.
			return MemoryMarshal.CreateSpan(ref this._pdc[0], 5);
		}
    }

    /// <summary>
    /// Duty Hours (dhs)
    /// </summary>
    [FieldOffset(67)]
    private fixed byte _dhs[3];

    /// <summary>
    /// Duty Hours (dhs)
    /// </summary>
    public Span<byte> Dhs
    {
		get
		{
			// Dhs, Qty and Qhr are 3-byte fields at 67, 71 and 74. The single byte Ptp at 70 sits
			// between Dhs and Qty.
			return MemoryMarshal.CreateSpan(ref this._dhs[0], 3);
		}
    }

    /// <summary>
    /// Pay period (ptp)
    /// </summary>
    [FieldOffset(70)]
    private byte _ptp;

    /// <summary>
    /// Pay period (ptp)
    /// </summary>
    public byte Ptp
    {
		get
		{
			return this._ptp;
		}
		set
		{
			this._ptp = value;
		}
    }

    /// <summary>
    /// Quantity (qty)
    /// </summary>
    [FieldOffset(71)]
    private fixed byte _qty[3];

    /// <summary>
    /// Quantity (qty)
    /// </summary>
    public Span<byte> Qty
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._qty[0], 3);
		}
    }

    /// <summary>
    /// Quantity per Hour (qhr)
    /// </summary>
    [FieldOffset(74)]
    private fixed byte _qhr[3];

    /// <summary>
    /// Quantity per Hour (qhr)
    /// </summary>
    public Span<byte> Qhr
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._qhr[0], 3);
		}
    }

    /// <summary>
    /// Pay Hours (phs)
    /// </summary>
    [FieldOffset(77)]
    private byte _phs;

    /// <summary>
    /// Pay Hours (phs)
    /// </summary>
    public byte Phs
    {
		get
		{
			return this._phs;
		}
		set
		{
			this._phs = value;
		}
    }

    /// <summary>
    /// Total hrs (ths)
    /// </summary>
    [FieldOffset(78)]
    private byte _ths;

    /// <summary>
    /// Total hrs (ths)
    /// </summary>
    public byte Ths
    {
		get
		{
			return this._ths;
		}
		set
		{
			this._ths = value;
		}
    }

    /// <summary>
    /// Pay Pref Code (ppc)
    /// </summary>
    [FieldOffset(79)]
    private fixed byte _ppc[6];

    /// <summary>
    /// Pay Pref Code (ppc)
    /// </summary>
    public Span<byte> Ppc
    {
		get
		{
			// Ppc starts a run of 6-byte fields at 79, 85, 91, 97, 103, 109, 115 and 121. Each one
			// starts exactly 6 bytes after the last, so resizing any of them moves every later
			// offset up to Lsd at 127.
			return MemoryMarshal.CreateSpan(ref this._ppc[0], 6);
		}
    }

    /// <summary>
    /// Cur Period Rate (cpr)
    /// </summary>
    [FieldOffset(85)]
    private fixed byte _cpr[6];

    /// <summary>
    /// Cur Period Rate (cpr)
    /// </summary>
    public Span<byte> Cpr
    {
		get
		{
			// The span covers exactly 6 bytes, from 85 to 90, and only those bytes. Any number
			// format used inside the field is applied by callers, not here.
			return MemoryMarshal.CreateSpan(ref this._cpr[0], 6);
		}
    }

    /// <summary>
    /// Cur Yr Total (cyr)
    /// </summary>
    [FieldOffset(91)]
    private fixed byte _cyr[6];

    /// <summary>
    /// Cur Yr Total (cyr)
    /// </summary>
    public Span<byte> Cyr
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._cyr[0], 6);
		}
    }

    /// <summary>
    /// Cur Transfer Due (ctd)
    /// </summary>
    [FieldOffset(97)]
    private fixed byte _ctd[6];

    /// <summary>
    /// Cur Transfer Due (ctd)
    /// </summary>
    public Span<byte> Ctd
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._ctd[0], 6);
		}
    }

    /// <summary>
    /// Sales Period (slp)
    /// </summary>
    [FieldOffset(103)]
    private fixed byte _slp[6];

    /// <summary>
    /// Sales Period (slp)
    /// </summary>
    public Span<byte> Slp
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._slp[0], 6);
		}
    }

    /// <summary>
    /// Rem Period Rate (rpr)
    /// </summary>
    [FieldOffset(109)]
    private fixed byte _rpr[6];

    /// <summary>
    /// Rem Period Rate (rpr)
    /// </summary>
    public Span<byte> Rpr
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._rpr[0], 6);
		}
    }

    /// <summary>
    /// Rem Yr Total (ryr)
    /// </summary>
    [FieldOffset(115)]
    private fixed byte _ryr[6];

    /// <summary>
    /// Rem Yr Total (ryr)
    /// </summary>
    public Span<byte> Ryr
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._ryr[0], 6);
		}
    }

    /// <summary>
    /// Rem Transfer Due (rtd)
    /// </summary>
    [FieldOffset(121)]
    private fixed byte _rtd[6];

    /// <summary>
    /// Rem Transfer Due (rtd)
    /// </summary>
    public Span<byte> Rtd
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._rtd[0], 6);
		}
    }

    /// <summary>
    /// Last Sales Date (lsd)
    /// </summary>
    [FieldOffset(127)]
    private Date2 _lsd;

    /// <summary>
    /// Last Sales Date (lsd)
    /// </summary>
    public Date2 Lsd
    {
		get
		{
			// Lsd at 127 and Nsd at 130 are 3-byte Date2 values, ending at 132 just before Per at
			// 133.
			return this._lsd;
		}
		set
		{
			this._lsd = value;
		}
    }

    /// <summary>
    /// Next Sales Dat (nsd)
    /// </summary>
    [FieldOffset(130)]
    private Date2 _nsd;

    /// <summary>
    /// Next Sales Dat (nsd)
    /// </summary>
    public Date2 Nsd
    {
		get
		{
			return this._nsd;
		}
		set
		{
			this._nsd = value;
		}
    }

    /// <summary>
    /// User (per)
    /// </summary>
    [FieldOffset(133)]
    private fixed byte _per[10];

    /// <summary>
    /// User (per)
    /// </summary>
    public Span<byte> Per
    {
		get
		{
			// Per is 10 bytes wide, from 133 to 142, and is followed by the single byte Vat at
			// 143.
			return MemoryMarshal.CreateSpan(ref this._per[0], 10);
		}
    }

    /// <summary>
    /// V-A-T Cat (vat)
    /// </summary>
    [FieldOffset(143)]
    private byte _vat;

    /// <summary>
    /// V-A-T Cat (vat)
    /// </summary>
    public byte Vat
    {
		get
		{
			return this._vat;
		}
		set
		{
			this._vat = value;
		}
    }

    /// <summary>
    /// Emp Tax Nom (nom)
    /// </summary>
    [FieldOffset(144)]
    private ushort _nom;

    /// <summary>
    /// Emp Tax Nom (nom)
    /// </summary>
    public ushort Nom
    {
		get
		{
			// Nom is a ushort at 144 to 145, and Pgc follows at 146.
			return this._nom;
		}
		set
		{
			this._nom = value;
		}
    }

    /// <summary>
    /// Acc Curr Code (pgc)
    /// </summary>
    [FieldOffset(146)]
    private fixed byte _pgc[3];

    /// <summary>
    /// Acc Curr Code (pgc)
    /// </summary>
    public Span<byte> Pgc
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._pgc[0], 3);
		}
    }

    /// <summary>
    /// Social Acc cat (sac)
    /// </summary>
    [FieldOffset(149)]
    private byte _sac;

    /// <summary>
    /// Social Acc cat (sac)
    /// </summary>
    public byte Sac
    {
		get
		{
			return this._sac;
		}
		set
		{
			this._sac = value;
		}
    }

    /// <summary>
    /// Add Cost Fact (acf)
    /// </summary>
    [FieldOffset(150)]
    private byte _acf;

    /// <summary>
    /// Add Cost Fact (acf)
    /// </summary>
    public byte Acf
    {
		get
		{
			return this._acf;
		}
		set
		{
			this._acf = value;
		}
    }

    /// <summary>
    /// Vehicle days (vgd)
    /// </summary>
    [FieldOffset(151)]
    private byte _vgd;

    /// <summary>
    /// Vehicle days (vgd)
    /// </summary>
    public byte Vgd
    {
		get
		{
			// Offsets 151 to 159 are nine consecutive single-byte fields. Each can hold only 0 to
			// 255, and assigning a larger int needs an explicit cast that keeps only the low 8
			// bits. For example, (byte)300 stores 44.
			return this._vgd;
		}
		set
		{
			this._vgd = value;
		}
    }

    /// <summary>
    /// Driver days (dcd)
    /// </summary>
    [FieldOffset(152)]
    private byte _dcd;

    /// <summary>
    /// Driver days (dcd)
    /// </summary>
    public byte Dcd
    {
		get
		{
			return this._dcd;
		}
		set
		{
			this._dcd = value;
		}
    }

    /// <summary>
    /// Change cash (ccc)
    /// </summary>
    [FieldOffset(153)]
    private byte _ccc;

    /// <summary>
    /// Change cash (ccc)
    /// </summary>
    public byte Ccc
    {
		get
		{
			return this._ccc;
		}
		set
		{
			this._ccc = value;
		}
    }

    /// <summary>
    /// Hours Hirer (hhs)
    /// </summary>
    [FieldOffset(154)]
    private byte _hhs;

    /// <summary>
    /// Hours Hirer (hhs)
    /// </summary>
    public byte Hhs
    {
		get
		{
			return this._hhs;
		}
		set
		{
			this._hhs = value;
		}
    }

    /// <summary>
    /// Hours Owner (ohs)
    /// </summary>
    [FieldOffset(155)]
    private byte _ohs;

    /// <summary>
    /// Hours Owner (ohs)
    /// </summary>
    public byte Ohs
    {
		get
		{
			return this._ohs;
		}
		set
		{
			this._ohs = value;
		}
    }

    /// <summary>
    /// Hours Maintenance (mhs)
    /// </summary>
    [FieldOffset(156)]
    private byte _mhs;

    /// <summary>
    /// Hours Maintenance (mhs)
    /// </summary>
    public byte Mhs
    {
		get
		{
			return this._mhs;
		}
		set
		{
			this._mhs = value;
		}
    }

    /// <summary>
    /// Hours Quantity (qhs)
    /// </summary>
    [FieldOffset(157)]
    private byte _qhs;

    /// <summary>
    /// Hours Quantity (qhs)
    /// </summary>
    public byte Qhs
    {
		get
		{
			return this._qhs;
		}
		set
		{
			this._qhs = value;
		}
    }

    /// <summary>
    /// Hours Standby (shs)
    /// </summary>
    [FieldOffset(158)]
    private byte _shs;

    /// <summary>
    /// Hours Standby (shs)
    /// </summary>
    public byte Shs
    {
		get
		{
			return this._shs;
		}
		set
		{
			this._shs = value;
		}
    }

    /// <summary>
    /// Hours Absent (ahs)
    /// </summary>
    [FieldOffset(159)]
    private byte _ahs;

    /// <summary>
    /// Hours Absent (ahs)
    /// </summary>
    public byte Ahs
    {
		get
		{
			return this._ahs;
		}
		set
		{
			this._ahs = value;
		}
    }

    /// <summary>
    /// Spare (ip)
    /// </summary>
    [FieldOffset(160)]
    private fixed byte _ip[4];

    /// <summary>
    /// Spare (ip)
    /// </summary>
    public Span<byte> Ip
    {
		get
		{
			// Ip covers 160 to 163, so the uint Img starts at 164 and is 4-byte aligned.
			return MemoryMarshal.CreateSpan(ref this._ip[0], 4);
		}
    }

    /// <summary>
    /// Incl image (img)
    /// </summary>
    [FieldOffset(164)]
    private uint _img;

    /// <summary>
    /// Incl image (img)
    /// </summary>
    public uint Img
    {
		get
		{
			// Img occupies 164 to 167, and Thrs follows at 168.
			return this._img;
		}
		set
		{
			this._img = value;
		}
    }

    /// <summary>
    /// Taxable Hours (thrs)
    /// </summary>
    [FieldOffset(168)]
    private byte _thrs;

    /// <summary>
    /// Taxable Hours (thrs)
    /// </summary>
    public byte Thrs
    {
		get
		{
			return this._thrs;
		}
		set
		{
			this._thrs = value;
		}
    }

    /// <summary>
    /// Spare (sp2)
    /// </summary>
    [FieldOffset(169)]
    private byte _sp2;

    /// <summary>
    /// Spare (sp2)
    /// </summary>
    public byte Sp2
    {
		get
		{
			return this._sp2;
		}
		set
		{
			this._sp2 = value;
		}
    }

    /// <summary>
    /// Day Acc Code (dap)
    /// </summary>
    [FieldOffset(170)]
    private fixed byte _dap[3];

    /// <summary>
    /// Day Acc Code (dap)
    /// </summary>
    public Span<byte> Dap
    {
		get
		{
			// Dap, Day, Dhp and Dhy are consecutive 3-byte fields at 170, 173, 176 and 179, and
			// Prp follows at 182.
			return MemoryMarshal.CreateSpan(ref this._dap[0], 3);
		}
    }

    /// <summary>
    /// Day Acc Currency (day)
    /// </summary>
    [FieldOffset(173)]
    private fixed byte _day[3];

    /// <summary>
    /// Day Acc Currency (day)
    /// </summary>
    public Span<byte> Day
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._day[0], 3);
		}
    }

    /// <summary>
    /// Day Hirer Acc (dhp)
    /// </summary>
    [FieldOffset(176)]
    private fixed byte _dhp[3];

    /// <summary>
    /// Day Hirer Acc (dhp)
    /// </summary>
    public Span<byte> Dhp
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._dhp[0], 3);
		}
    }

    /// <summary>
    /// Day Hirer Curr (dhy)
    /// </summary>
    [FieldOffset(179)]
    private fixed byte _dhy[3];

    /// <summary>
    /// Day Hirer Curr (dhy)
    /// </summary>
    public Span<byte> Dhy
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._dhy[0], 3);
		}
    }

    /// <summary>
    /// Payment Rate (prp)
    /// </summary>
    [FieldOffset(182)]
    private fixed byte _prp[6];

    /// <summary>
    /// Payment Rate (prp)
    /// </summary>
    public Span<byte> Prp
    {
		get
		{
			// The 6-byte fields continue at 182 and 188. After them, 3-byte fields start at 194.
			return MemoryMarshal.CreateSpan(ref this._prp[0], 6);
		}
    }

    /// <summary>
    /// Payment Yr Total (pry)
    /// </summary>
    [FieldOffset(188)]
    private fixed byte _pry[6];

    /// <summary>
    /// Payment Yr Total (pry)
    /// </summary>
    public Span<byte> Pry
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._pry[0], 6);
		}
    }

    /// <summary>
    /// Duty Acc Code (dua)
    /// </summary>
    [FieldOffset(194)]
    private fixed byte _dua[3];

    /// <summary>
    /// Duty Acc Code (dua)
    /// </summary>
    public Span<byte> Dua
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._dua[0], 3);
		}
    }

    /// <summary>
    /// Duty Operator Acc (sdy)
    /// </summary>
    [FieldOffset(197)]
    private fixed byte _sdy[3];

    /// <summary>
    /// Duty Operator Acc (sdy)
    /// </summary>
    public Span<byte> Sdy
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._sdy[0], 3);
		}
    }

    /// <summary>
    /// Owner Payment Rate (opr)
    /// </summary>
    [FieldOffset(200)]
    private fixed byte _opr[6];

    /// <summary>
    /// Owner Payment Rate (opr)
    /// </summary>
    public Span<byte> Opr
    {
		get
		{
			// Opr, Oyr and Otd are 6-byte fields at 200, 206 and 212. Dad follows at 218.
			return MemoryMarshal.CreateSpan(ref this._opr[0], 6);
		}
    }

    /// <summary>
    /// Owner Yearly total (oyr)
    /// </summary>
    [FieldOffset(206)]
    private fixed byte _oyr[6];

    /// <summary>
    /// Owner Yearly total (oyr)
    /// </summary>
    public Span<byte> Oyr
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._oyr[0], 6);
		}
    }

    /// <summary>
    /// Transfer Due (otd)
    /// </summary>
    [FieldOffset(212)]
    private fixed byte _otd[6];

    /// <summary>
    /// Transfer Due (otd)
    /// </summary>
    public Span<byte> Otd
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._otd[0], 6);
		}
    }

    /// <summary>
    /// Day Acc Code (dad)
    /// </summary>
    [FieldOffset(218)]
    private fixed byte _dad[3];

    /// <summary>
    /// Day Acc Code (dad)
    /// </summary>
    public Span<byte> Dad
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._dad[0], 3);
		}
    }

    /// <summary>
    /// Day Hirer Acc Code (dhd)
    /// </summary>
    [FieldOffset(221)]
    private fixed byte _dhd[3];

    /// <summary>
    /// Day Hirer Acc Code (dhd)
    /// </summary>
    public Span<byte> Dhd
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._dhd[0], 3);
		}
    }

    /// <summary>
    /// Payment Rate (prd)
    /// </summary>
    [FieldOffset(224)]
    private fixed byte _prd[6];

    /// <summary>
    /// Payment Rate (prd)
    /// </summary>
    public Span<byte> Prd
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._prd[0], 6);
		}
    }

    /// <summary>
    /// Timesheet Posted (ttp)
    /// </summary>
    [FieldOffset(230)]
    private fixed byte _ttp[4];

    /// <summary>
    /// Timesheet Posted (ttp)
    /// </summary>
    public Span<byte> Ttp
    {
		get
		{
			// Ttp and Tto are 4-byte byte ranges, not integers, so no byte order applies to them
			// here.
			return MemoryMarshal.CreateSpan(ref this._ttp[0], 4);
		}
    }

    /// <summary>
    /// Timesheet Op Code (tto)
    /// </summary>
    [FieldOffset(234)]
    private fixed byte _tto[4];

    /// <summary>
    /// Timesheet Op Code (tto)
    /// </summary>
    public Span<byte> Tto
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._tto[0], 4);
		}
    }

    /// <summary>
    /// Timesheet Cost Centre (tlc)
    /// </summary>
    [FieldOffset(238)]
    private ushort _tlc;

    /// <summary>
    /// Timesheet Cost Centre (tlc)
    /// </summary>
    public ushort Tlc
    {
		get
		{
			// Tlc is a ushort at 238 to 239, and Tce takes the 3 bytes from 240 to 242.
			return this._tlc;
		}
		set
		{
			this._tlc = value;
		}
    }

    /// <summary>
    /// Timesheet End Date (tce)
    /// </summary>
    [FieldOffset(240)]
    private Date2 _tce;

    /// <summary>
    /// Timesheet End Date (tce)
    /// </summary>
    public Date2 Tce
    {
		get
		{
			return this._tce;
		}
		set
		{
			this._tce = value;
		}
    }

    /// <summary>
    /// Flag 2 (fl2)
    /// </summary>
    [FieldOffset(243)]
    private byte _fl2;

    /// <summary>
    /// Flag 2 (fl2)
    /// </summary>
    public Boolean Fl2_0
    {
		get
		{
			// The Fl2_n properties share the byte at offset 243 and follow the same mask scheme as
			// Flg: Fl2_n uses 2 to the power n. Changes here never touch the Flg byte at 61.
			return Bit.IsSet(this._fl2, 1);
		}
		set
		{
			Bit.Set(ref this._fl2, 1, value);
		}
    }

    /// <summary>
    /// Flag 2 (fl2)
    /// </summary>
    public Boolean Fl2_1
    {
		get
		{
			return Bit.IsSet(this._fl2, 2);
		}
		set
		{
			Bit.Set(ref this._fl2, 2, value);
		}
    }

    /// <summary>
    /// Flag 2 (fl2)
    /// </summary>
    public Boolean Fl2_2
    {
		get
		{
			return Bit.IsSet(this._fl2, 4);
		}
		set
		{
			Bit.Set(ref this._fl2, 4, value);
		}
    }

    /// <summary>
    /// Flag 2 (fl2)
    /// </summary>
    public Boolean Fl2_3
    {
		get
		{
			return Bit.IsSet(this._fl2, 8);
		}
		set
		{
			Bit.Set(ref this._fl2, 8, value);
		}
    }

    /// <summary>
    /// Flag 2 (fl2)
    /// </summary>
    public Boolean Fl2_4
    {
		get
		{
			return Bit.IsSet(this._fl2, 16);
		}
		set
		{
			Bit.Set(ref this._fl2, 16, value);
		}
    }

    /// <summary>
    /// Flag 2 (fl2)
    /// </summary>
    public Boolean Fl2_5
    {
		get
		{
			return Bit.IsSet(this._fl2, 32);
		}
		set
		{
			Bit.Set(ref this._fl2, 32, value);
		}
    }

    /// <summary>
    /// Flag 2 (fl2)
    /// </summary>
    public Boolean Fl2_6
    {
		get
		{
			return Bit.IsSet(this._fl2, 64);
		}
		set
		{
			Bit.Set(ref this._fl2, 64, value);
		}
    }

    /// <summary>
    /// Flag 2 (fl2)
    /// </summary>
    public Boolean Fl2_7
    {
		get
		{
			return Bit.IsSet(this._fl2, 128);
		}
		set
		{
			Bit.Set(ref this._fl2, 128, value);
		}
    }

    /// <summary>
    /// Hirer Ref (cat_ref)
    /// </summary>
    [FieldOffset(244)]
    private fixed byte _cat_ref[10];

    /// <summary>
    /// Hirer Ref (cat_ref)
    /// </summary>
    public Span<byte> Cat_ref
    {
		get
		{
			// Cat_ref is 10 bytes, from 244 to 253. It is followed by three 6-byte fields at 254,
			// 260 and 266.
			return MemoryMarshal.CreateSpan(ref this._cat_ref[0], 10);
		}
    }

    /// <summary>
    /// PRP Tild Prd (tildp)
    /// </summary>
    [FieldOffset(254)]
    private fixed byte _tildp[6];

    /// <summary>
    /// PRP Tild Prd (tildp)
    /// </summary>
    public Span<byte> Tildp
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._tildp[0], 6);
		}
    }

    /// <summary>
    /// PRY Tild Yr (tildy)
    /// </summary>
    [FieldOffset(260)]
    private fixed byte _tildy[6];

    /// <summary>
    /// PRY Tild Yr (tildy)
    /// </summary>
    public Span<byte> Tildy
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._tildy[0], 6);
		}
    }

    /// <summary>
    /// TILD - otd (tildd)
    /// </summary>
    [FieldOffset(266)]
    private fixed byte _tildd[6];

    /// <summary>
    /// TILD - otd (tildd)
    /// </summary>
    public Span<byte> Tildd
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._tildd[0], 6);
		}
    }

    /// <summary>
    /// spare (sp3)
    /// </summary>
    [FieldOffset(272)]
    private fixed byte _sp3[201];

    /// <summary>
    /// spare (sp3)
    /// </summary>
    public Span<byte> Sp3
    {
		get
		{
			// Sp3 is 201 bytes, from 272 to 472. It fills the gap so that Replen lands at 473: 272
			// + 201 = 473. Shrinking it for a new field keeps the later offsets only if the new
			// field takes exactly the bytes removed.
			return MemoryMarshal.CreateSpan(ref this._sp3[0], 201);
		}
    }

    /// <summary>
    /// Replace Label (replen)
    /// </summary>
    [FieldOffset(473)]
    private fixed byte _replen[10];

    /// <summary>
    /// Replace Label (replen)
    /// </summary>
    public Span<byte> Replen
    {
		get
		{
			// Replen covers 473 to 482, and Weight starts at 483.
			return MemoryMarshal.CreateSpan(ref this._replen[0], 10);
		}
    }

    /// <summary>
    /// Payment Extra (weight)
    /// </summary>
    [FieldOffset(483)]
    private fixed byte _weight[6];

    /// <summary>
    /// Payment Extra (weight)
    /// </summary>
    public Span<byte> Weight
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._weight[0], 6);
		}
    }

    /// <summary>
    /// Payment Extra (hrper)
    /// </summary>
    [FieldOffset(489)]
    private fixed byte _hrper[2];

    /// <summary>
    /// Payment Extra (hrper)
    /// </summary>
    public Span<byte> Hrper
    {
		get
		{
			// Hrper is only 2 bytes, from 489 to 490, which puts Ucosv at 491.
			return MemoryMarshal.CreateSpan(ref this._hrper[0], 2);
		}
    }

    /// <summary>
    /// Payment Extra (ucosv)
    /// </summary>
    [FieldOffset(491)]
    private fixed byte _ucosv[6];

    /// <summary>
    /// Payment Extra (ucosv)
    /// </summary>
    public Span<byte> Ucosv
    {
		get
		{
			return MemoryMarshal.CreateSpan(ref this._ucosv[0], 6);
		}
    }

    /// <summary>
    /// Payment Extra (vibmag)
    /// </summary>
    [FieldOffset(497)]
    private fixed byte _vibmag[3];

    /// <summary>
    /// Payment Extra (vibmag)
    /// </summary>
    public Span<byte> Vibmag
    {
		get
		{
			// Vibmag covers 497 to 499, so the three trailing uints start at 500.
			return MemoryMarshal.CreateSpan(ref this._vibmag[0], 3);
		}
    }

    /// <summary>
    /// User defineable (pt14)
    /// </summary>
    [FieldOffset(500)]
    private uint _pt14;

    /// <summary>
    /// User defineable (pt14)
    /// </summary>
    public uint Pt14
    {
		get
		{
			// The last three uints sit at 500, 504 and 508. The final one ends at byte 511,
			// filling Size = 512 exactly with no spare bytes left.
			return this._pt14;
		}
		set
		{
			this._pt14 = value;
		}
    }

    /// <summary>
    /// User defineable (pt24)
    /// </summary>
    [FieldOffset(504)]
    private uint _pt24;

    /// <summary>
    /// User defineable (pt24)
    /// </summary>
    public uint Pt24
    {
		get
		{
			return this._pt24;
		}
		set
		{
			this._pt24 = value;
		}
    }

    /// <summary>
    /// User defineable (pt54)
    /// </summary>
    [FieldOffset(508)]
    private uint _pt54;

    /// <summary>
    /// User defineable (pt54)
    /// </summary>
    public uint Pt54
    {
		get
		{
			// Pt54 is the last field. Its 4 bytes end at offset 511, so any new field would need
			// space taken from a spare range such as Sp3, because Size is fixed at 512.
			return this._pt54;
		}
		set
		{
			this._pt54 = value;
		}
    }
#endregion
}
}
