/*
 * Maps a 512-byte record onto members at fixed byte offsets, and each member starts exactly where
 * the previous one ends, so no two overlap. Numbers, single bytes and date and time values go
 * through copying properties. Byte-array members are inline buffers exposed as spans that edit the
 * record in place. One byte, _fb1, is split into eight flag properties. The offsets give Date2 3
 * bytes, Time3 2 bytes and Time 3 bytes.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 512)] // 512 bytes
    internal unsafe struct TXAC_CON0
    {
        [FieldOffset(0)]
        private TXAC_CON0_ref _ref;
        /// <summary>
        /// Each span uses this instance's storage directly, so it must not be kept longer than the
        /// instance. Its length must equal the Size of the matching buffer struct, 10 here, or it
        /// reaches into the next member.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref this._ref.FixedElementField, 10);

        [FieldOffset(10)]
        private byte _ref_type;
        public byte Ref_type { get => this._ref_type; set => this._ref_type = value; }

        /// <summary>
        /// Covers bytes 11 to 13, which lie between Ref_type and Cref.
        /// </summary>
        [FieldOffset(11)]
        private TXAC_CON0_sp1 _sp1;
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1.FixedElementField, 3);

        [FieldOffset(14)]
        private TXAC_CON0_cref _cref;
        public Span<byte> Cref => MemoryMarshal.CreateSpan(ref this._cref.FixedElementField, 10);

        /// <summary>
        /// Dat occupies bytes 24 to 26 and Tim occupies 27 to 28. The same 3-plus-2 pattern repeats
        /// for Tdat/Ttim, Cdat/Ctim and Sdat/Stim.
        /// </summary>
        [FieldOffset(24)]
        private Date2 _dat;
        public Date2 Dat { get => this._dat; set => this._dat = value; }

        [FieldOffset(27)]
        private Time3 _tim;
        public Time3 Tim { get => this._tim; set => this._tim = value; }

        /// <summary>
        /// Oper at 29 to 36 and Coper at 54 to 61 are both 8 bytes, as is Resp at 108 to 115.
        /// </summary>
        [FieldOffset(29)]
        private TXAC_CON0_oper _oper;
        public Span<byte> Oper => MemoryMarshal.CreateSpan(ref this._oper.FixedElementField, 8);

        [FieldOffset(37)]
        private Date2 _tdat;
        public Date2 Tdat { get => this._tdat; set => this._tdat = value; }

        [FieldOffset(40)]
        private Time3 _ttim;
        public Time3 Ttim { get => this._ttim; set => this._ttim = value; }

        /// <summary>
        /// Catk to Catp fill bytes 42 to 47, one byte each; a second run, Catq to Catv, sits at 165
        /// to 170.
        /// </summary>
        [FieldOffset(42)]
        private byte _catk;
        public byte Catk { get => this._catk; set => this._catk = value; }

        [FieldOffset(43)]
        private byte _catl;
        public byte Catl { get => this._catl; set => this._catl = value; }

        [FieldOffset(44)]
        private byte _catm;
        public byte Catm { get => this._catm; set => this._catm = value; }

        [FieldOffset(45)]
        private byte _catn;
        public byte Catn { get => this._catn; set => this._catn = value; }

        [FieldOffset(46)]
        private byte _cato;
        public byte Cato { get => this._cato; set => this._cato = value; }

        [FieldOffset(47)]
        private byte _catp;
        public byte Catp { get => this._catp; set => this._catp = value; }

        [FieldOffset(48)]
        private byte _stat;
        public byte Stat { get => this._stat; set => this._stat = value; }

        [FieldOffset(49)]
        private Date2 _cdat;
        public Date2 Cdat { get => this._cdat; set => this._cdat = value; }

        [FieldOffset(52)]
        private Time3 _ctim;
        public Time3 Ctim { get => this._ctim; set => this._ctim = value; }

        [FieldOffset(54)]
        private TXAC_CON0_coper _coper;
        public Span<byte> Coper => MemoryMarshal.CreateSpan(ref this._coper.FixedElementField, 8);

        /// <summary>
        /// Subj is the longest named buffer, 45 bytes from 62 to 106.
        /// </summary>
        [FieldOffset(62)]
        private TXAC_CON0_subj _subj;
        public Span<byte> Subj => MemoryMarshal.CreateSpan(ref this._subj.FixedElementField, 45);

        [FieldOffset(107)]
        private byte _conv;
        public byte Conv { get => this._conv; set => this._conv = value; }

        [FieldOffset(108)]
        private TXAC_CON0_resp _resp;
        public Span<byte> Resp => MemoryMarshal.CreateSpan(ref this._resp.FixedElementField, 8);

        /// <summary>
        /// Con takes bytes 116 and 117 as a 16-bit value in the machine's byte order.
        /// </summary>
        [FieldOffset(116)]
        private ushort _con;
        public ushort Con { get => this._con; set => this._con = value; }

        /// <summary>
        /// Ncd is a Date2 at 118 to 120 with no Time3 beside it; Origin follows at 121.
        /// </summary>
        [FieldOffset(118)]
        private Date2 _ncd;
        public Date2 Ncd { get => this._ncd; set => this._ncd = value; }

        [FieldOffset(121)]
        private byte _origin;
        public byte Origin { get => this._origin; set => this._origin = value; }

        /// <summary>
        /// Assetid at 122 and SchemaID at 126 are not on 4-byte boundaries, which explicit layout
        /// allows.
        /// </summary>
        [FieldOffset(122)]
        private uint _assetid;
        public uint Assetid { get => this._assetid; set => this._assetid = value; }

        [FieldOffset(126)]
        private uint _schemaID;
        public uint SchemaID { get => this._schemaID; set => this._schemaID = value; }

        [FieldOffset(130)]
        private TXAC_CON0_sp2 _sp2;
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref this._sp2.FixedElementField, 3);

        [FieldOffset(133)]
        private byte _fb1;
        /// <summary>
        /// Each Fb1_n passes the mask 2 to the power n, so Fb1_0 uses 1, Fb1_3 uses 8 and Fb1_7
        /// uses 128. Together the eight properties cover every bit of _fb1, and no two share a bit.
        /// </summary>
        public bool Fb1_0 { get => _fb1.IsSet(1); set => _fb1.Set(1, value); }
        public bool Fb1_1 { get => _fb1.IsSet(2); set => _fb1.Set(2, value); }
        public bool Fb1_2 { get => _fb1.IsSet(4); set => _fb1.Set(4, value); }
        public bool Fb1_3 { get => _fb1.IsSet(8); set => _fb1.Set(8, value); }
        public bool Fb1_4 { get => _fb1.IsSet(16); set => _fb1.Set(16, value); }
        public bool Fb1_5 { get => _fb1.IsSet(32); set => _fb1.Set(32, value); }
        public bool Fb1_6 { get => _fb1.IsSet(64); set => _fb1.Set(64, value); }
        public bool Fb1_7 { get => _fb1.IsSet(128); set => _fb1.Set(128, value); }

        /// <summary>
        /// Svc spans bytes 134 to 139 and Comp spans 140 to 150, 6 and 11 bytes.
        /// </summary>
        [FieldOffset(134)]
        private TXAC_CON0_svc _svc;
        public Span<byte> Svc => MemoryMarshal.CreateSpan(ref this._svc.FixedElementField, 6);

        [FieldOffset(140)]
        private TXAC_CON0_comp _comp;
        public Span<byte> Comp => MemoryMarshal.CreateSpan(ref this._comp.FixedElementField, 11);

        [FieldOffset(151)]
        private TXAC_CON0_sp3 _sp3;
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref this._sp3.FixedElementField, 4);

        /// <summary>
        /// Unlike Time3, Time is given 3 bytes here, 155 to 157, before Cam starts at 158.
        /// </summary>
        [FieldOffset(155)]
        private Time _nct;
        public Time Nct { get => this._nct; set => this._nct = value; }

        [FieldOffset(158)]
        private uint _cam;
        public uint Cam { get => this._cam; set => this._cam = value; }

        /// <summary>
        /// Ctyp sits at 162, so Asct, a 16-bit value, starts on the odd offset 163.
        /// </summary>
        [FieldOffset(162)]
        private byte _ctyp;
        public byte Ctyp { get => this._ctyp; set => this._ctyp = value; }

        [FieldOffset(163)]
        private ushort _asct;
        public ushort Asct { get => this._asct; set => this._asct = value; }

        [FieldOffset(165)]
        private byte _catq;
        public byte Catq { get => this._catq; set => this._catq = value; }

        [FieldOffset(166)]
        private byte _catr;
        public byte Catr { get => this._catr; set => this._catr = value; }

        [FieldOffset(167)]
        private byte _cats;
        public byte Cats { get => this._cats; set => this._cats = value; }

        [FieldOffset(168)]
        private byte _catt;
        public byte Catt { get => this._catt; set => this._catt = value; }

        [FieldOffset(169)]
        private byte _catu;
        public byte Catu { get => this._catu; set => this._catu = value; }

        [FieldOffset(170)]
        private byte _catv;
        public byte Catv { get => this._catv; set => this._catv = value; }

        /// <summary>
        /// Covers bytes 171 to 179, the nine bytes before Sdat.
        /// </summary>
        [FieldOffset(171)]
        private TXAC_CON0_sp4 _sp4;
        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref this._sp4.FixedElementField, 9);

        [FieldOffset(180)]
        private Date2 _sdat;
        public Date2 Sdat { get => this._sdat; set => this._sdat = value; }

        [FieldOffset(183)]
        private Time3 _stim;
        public Time3 Stim { get => this._stim; set => this._stim = value; }

        /// <summary>
        /// Sp5 is a single byte at 185 and is exposed as a byte property rather than a span.
        /// </summary>
        [FieldOffset(185)]
        private byte _sp5;
        public byte Sp5 { get => this._sp5; set => this._sp5 = value; }

        [FieldOffset(186)]
        private byte _level;
        public byte Level { get => this._level; set => this._level = value; }

        [FieldOffset(187)]
        private byte _prior;
        public byte Prior { get => this._prior; set => this._prior = value; }

        /// <summary>
        /// Dur, Wstat and Workflow fill bytes 188 to 199 with three 32-bit values.
        /// </summary>
        [FieldOffset(188)]
        private uint _dur;
        public uint Dur { get => this._dur; set => this._dur = value; }

        [FieldOffset(192)]
        private uint _wstat;
        public uint Wstat { get => this._wstat; set => this._wstat = value; }

        [FieldOffset(196)]
        private uint _workflow;
        public uint Workflow { get => this._workflow; set => this._workflow = value; }

        /// <summary>
        /// Assuser is a 16-bit number at 200 to 201, followed by the 10-byte Assuserref at 202 to
        /// 211.
        /// </summary>
        [FieldOffset(200)]
        private ushort _assuser;
        public ushort Assuser { get => this._assuser; set => this._assuser = value; }

        [FieldOffset(202)]
        private TXAC_CON0_assuserref _assuserref;
        public Span<byte> Assuserref => MemoryMarshal.CreateSpan(ref this._assuserref.FixedElementField, 10);

        /// <summary>
        /// Urgency and Impact are one byte each at 212 and 213; the layout itself puts no limit on
        /// their values.
        /// </summary>
        [FieldOffset(212)]
        private byte _urgency;
        public byte Urgency { get => this._urgency; set => this._urgency = value; }

        [FieldOffset(213)]
        private byte _impact;
        public byte Impact { get => this._impact; set => this._impact = value; }

        /// <summary>
        /// Cet and the three _sla values occupy bytes 214 to 229, four 32-bit numbers in a row.
        /// </summary>
        [FieldOffset(214)]
        private uint _cet;
        public uint Cet { get => this._cet; set => this._cet = value; }

        [FieldOffset(218)]
        private uint _fr_sla;
        public uint Fr_sla { get => this._fr_sla; set => this._fr_sla = value; }

        [FieldOffset(222)]
        private uint _lr_sla;
        public uint Lr_sla { get => this._lr_sla; set => this._lr_sla = value; }

        [FieldOffset(226)]
        private uint _cc_sla;
        public uint Cc_sla { get => this._cc_sla; set => this._cc_sla = value; }

        /// <summary>
        /// Csat, Dep and Ccc are one byte each at 230 to 232.
        /// </summary>
        [FieldOffset(230)]
        private byte _csat;
        public byte Csat { get => this._csat; set => this._csat = value; }

        [FieldOffset(231)]
        private byte _dep;
        public byte Dep { get => this._dep; set => this._dep = value; }

        [FieldOffset(232)]
        private byte _ccc;
        public byte Ccc { get => this._ccc; set => this._ccc = value; }

        /// <summary>
        /// Tubs ends at byte 234, the last byte given a named value.
        /// </summary>
        [FieldOffset(233)]
        private ushort _tubs;
        public ushort Tubs { get => this._tubs; set => this._tubs = value; }

        /// <summary>
        /// Covers bytes 235 to 511. Since 235 + 277 = 512, this matches the declared size, and
        /// moving any earlier offset means re-checking this sum.
        /// </summary>
        [FieldOffset(235)]
        private TXAC_CON0_sp6 _sp6;
        public Span<byte> Sp6 => MemoryMarshal.CreateSpan(ref this._sp6.FixedElementField, 277);

        /// <summary>
        /// Size 10 reserves ten bytes behind the single declared FixedElementField; Assuserref
        /// depends on this to reach all of them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 10)] // 10 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_assuserref
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 11)] // 11 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_comp
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)] // 8 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_coper
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 10)] // 10 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_cref
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)] // 8 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_oper
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 10)] // 10 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_ref
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)] // 8 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_resp
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)] // 3 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_sp1
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)] // 3 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_sp2
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)] // 4 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_sp3
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 9)] // 9 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_sp4
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// The largest buffer, at 277 bytes; its Size and the length passed by Sp6 must change
        /// together.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 277)] // 277 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_sp6
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Size 45 matches the 45 passed by Subj.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 45)] // 45 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_subj
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)] // 6 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CON0_svc
        {
            public byte FixedElementField;
        }

    }
}
