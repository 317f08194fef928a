/*
 * Lays out a 256-byte record as fields at fixed byte offsets, so a block of that size can be
 * viewed and edited field by field. Scalar fields, including the Date2 and Clock values, are
 * get/set properties. Inline byte runs are spans over sized buffer structs. Chosen bits of the
 * bytes _fb1, _fb2, _fb3 and _fb5 are bool properties that pass a one-bit mask to Bit.IsSet and
 * Bit.Set. No member calls another, so fields can be read or set in any order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts {
    /// <summary>
    /// The offsets run back to back from 0 to 256 with no padding, so multi-byte fields such as
    /// _cno at offset 5 sit at odd addresses. Their ushort and uint values are read in the
    /// machine's byte order.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    struct TXAC_GMO0 {
        [FieldOffset(0)] byte _perno;
        [FieldOffset(1)] byte _yerno;
        [FieldOffset(2)] byte _fb2;
        [FieldOffset(3)] byte _rtp;
        [FieldOffset(4)] byte _typ;
        [FieldOffset(5)] ushort _cno;
        /// <summary>
        /// The next field starts at 10, so Date2 has only the 3 bytes 7–9; _odt gets the same room
        /// at 46–48, before _sdr at 49.
        /// </summary>
        [FieldOffset(7)] Date2 _dat;
        [FieldOffset(10)] ushort _cac;
        /// <summary>
        /// Each buffer's Size equals the gap to the next field: Net is 12–16, Vat 17–21, Exr 22–25
        /// and, after _cln, Crc 27–31.
        /// </summary>
        [FieldOffset(12)] NetBuffer _net;
        [FieldOffset(17)] VatBuffer _vat;
        [FieldOffset(22)] ExrBuffer _exr;
        [FieldOffset(26)] byte _cln;
        [FieldOffset(27)] CrcBuffer _crc;
        [FieldOffset(32)] byte _ccc;
        [FieldOffset(33)] byte _van;
        [FieldOffset(34)] ushort _route;
        [FieldOffset(36)] byte _notc;
        [FieldOffset(37)] CosBuffer _cos;
        [FieldOffset(42)] CocBuffer _coc;
        [FieldOffset(45)] byte _dps;
        [FieldOffset(46)] Date2 _odt;
        [FieldOffset(49)] SdrBuffer _sdr;
        [FieldOffset(51)] byte _pay;
        [FieldOffset(52)] byte _dep;
        [FieldOffset(53)] byte _csg;
        [FieldOffset(54)] byte _osd;
        [FieldOffset(55)] byte _ngp;
        [FieldOffset(56)] BnoBuffer _bno;
        [FieldOffset(58)] BrfBuffer _brf;
        [FieldOffset(64)] SdaBuffer _sda;
        [FieldOffset(69)] byte _dpd;
        [FieldOffset(70)] OrfBuffer _orf;
        /// <summary>
        /// _lno, _loc and _fb1 sit at 76, 77 and 78, and the ushorts _ito, _dto and _spi follow at
        /// 79, 81 and 83.
        /// </summary>
        [FieldOffset(76)] byte _lno;
        [FieldOffset(77)] byte _loc;
        [FieldOffset(78)] byte _fb1;
        [FieldOffset(79)] ushort _ito;
        [FieldOffset(81)] ushort _dto;
        [FieldOffset(83)] ushort _spi;
        [FieldOffset(85)] IrfBuffer _irf;
        [FieldOffset(89)] DesBuffer _des;
        [FieldOffset(109)] JobBuffer _job;
        [FieldOffset(119)] OrdnoBuffer _ordno;
        [FieldOffset(125)] CdtBuffer _cdt;
        [FieldOffset(127)] byte _fb3;
        [FieldOffset(128)] uint _ptf4;
        [FieldOffset(132)] uint _ptl4;
        [FieldOffset(136)] uint _pti4;
        [FieldOffset(140)] uint _ptd4;
        [FieldOffset(144)] uint _pts4;
        [FieldOffset(148)] ListBuffer _list;
        [FieldOffset(154)] DnrefBuffer _dnref;
        [FieldOffset(160)] uint _tuid;
        /// <summary>
        /// _opid starts at 171, so Clock has the 7 bytes 164–170.
        /// </summary>
        [FieldOffset(164)] Clock _tclk;
        [FieldOffset(171)] OpidBuffer _opid;
        [FieldOffset(179)] WeightBuffer _weight;
        [FieldOffset(184)] VolumeBuffer _volume;
        /// <summary>
        /// _org_doc_uid and _inv_uid take 189–196, and the ushorts _del_con and _inv_con take
        /// 197–200.
        /// </summary>
        [FieldOffset(189)] uint _org_doc_uid;
        [FieldOffset(193)] uint _inv_uid;
        [FieldOffset(197)] ushort _del_con;
        [FieldOffset(199)] ushort _inv_con;
        [FieldOffset(201)] byte _vcm;
        [FieldOffset(202)] Sp1Buffer _sp1;
        [FieldOffset(219)] DelnoBuffer _delno;
        [FieldOffset(225)] InvnoBuffer _invno;
        [FieldOffset(231)] uint _del_uid;
        [FieldOffset(235)] byte _pmeth;
        [FieldOffset(236)] byte _fb5;
        [FieldOffset(237)] Sp2Buffer _sp2;
        [FieldOffset(239)] byte _ooc;
        [FieldOffset(240)] OdiscBuffer _odisc;
        /// <summary>
        /// The last three uints end the record exactly: _delac at 252 takes bytes 252–255.
        /// </summary>
        [FieldOffset(244)] uint _cusac;
        [FieldOffset(248)] uint _invac;
        [FieldOffset(252)] uint _delac;
        /// <summary>
        /// Setters write the backing field directly with no range check, so any byte, ushort or
        /// uint value is stored as given.
        /// </summary>
        public byte Perno { get { return _perno; } set { _perno = value; } }
        public byte Yerno { get { return _yerno; } set { _yerno = value; } }
        /// <summary>
        /// The mask 32 is 1 &lt;&lt; 5, matching the name's suffix. Every bit property below
        /// follows the same rule: Fb1_2 uses 4 = 1 &lt;&lt; 2, and Fb5_0 uses 1.
        /// </summary>
        public bool Fb2_5 {
            get => Bit.IsSet(_fb2,32);
            // The byte is passed by ref, so the stored byte changes.
            set => Bit.Set(ref _fb2, 32, value);
        }
        public byte Rtp { get { return _rtp; } set { _rtp = value; } }
        public byte Typ { get { return _typ; } set { _typ = value; } }
        /// <summary>
        /// Cno and Cac each read two bytes, at 5–6 and 10–11, as one ushort.
        /// </summary>
        public ushort Cno { get { return _cno; } set { _cno = value; } }
        public Date2 Dat { get { return _dat; } set { _dat = value; } }
        public ushort Cac { get { return _cac; } set { _cac = value; } }
        /// <summary>
        /// Net's length 5 must equal NetBuffer's Size; a larger value would let the span reach into
        /// _vat at offset 17. The span aliases this struct's storage. If the getter runs on a copy,
        /// writes through the span are lost; one such copy is the defensive copy made for a
        /// readonly field.
        /// </summary>
        public Span<byte> Net { get { return MemoryMarshal.CreateSpan(ref _net.FixedElementField,5); } }
        public Span<byte> Vat { get { return MemoryMarshal.CreateSpan(ref _vat.FixedElementField,5); } }
        public Span<byte> Exr { get { return MemoryMarshal.CreateSpan(ref _exr.FixedElementField,4); } }
        public byte Cln { get { return _cln; } set { _cln = value; } }
        public Span<byte> Crc { get { return MemoryMarshal.CreateSpan(ref _crc.FixedElementField,5); } }
        public byte Ccc { get { return _ccc; } set { _ccc = value; } }
        public byte Van { get { return _van; } set { _van = value; } }
        public ushort Route { get { return _route; } set { _route = value; } }
        public byte Notc { get { return _notc; } set { _notc = value; } }
        public Span<byte> Cos { get { return MemoryMarshal.CreateSpan(ref _cos.FixedElementField,5); } }
        public Span<byte> Coc { get { return MemoryMarshal.CreateSpan(ref _coc.FixedElementField,3); } }
        public byte Dps { get { return _dps; } set { _dps = value; } }
        public Date2 Odt { get { return _odt; } set { _odt = value; } }
        /// <summary>
        /// Sdr and Bno are 2-byte spans, and their lengths match SdrBuffer and BnoBuffer.
        /// </summary>
        public Span<byte> Sdr { get { return MemoryMarshal.CreateSpan(ref _sdr.FixedElementField,2); } }
        public byte Pay { get { return _pay; } set { _pay = value; } }
        public byte Dep { get { return _dep; } set { _dep = value; } }
        public byte Csg { get { return _csg; } set { _csg = value; } }
        public byte Osd { get { return _osd; } set { _osd = value; } }
        public byte Ngp { get { return _ngp; } set { _ngp = value; } }
        public Span<byte> Bno { get { return MemoryMarshal.CreateSpan(ref _bno.FixedElementField,2); } }
        public Span<byte> Brf { get { return MemoryMarshal.CreateSpan(ref _brf.FixedElementField,6); } }
        public Span<byte> Sda { get { return MemoryMarshal.CreateSpan(ref _sda.FixedElementField,5); } }
        public byte Dpd { get { return _dpd; } set { _dpd = value; } }
        public Span<byte> Orf { get { return MemoryMarshal.CreateSpan(ref _orf.FixedElementField,6); } }
        public byte Lno { get { return _lno; } set { _lno = value; } }
        public byte Loc { get { return _loc; } set { _loc = value; } }
        /// <summary>
        /// Only bits 2, 5, 6 and 7 of _fb1 have properties; the other bits can be reached only
        /// through the record's raw bytes.
        /// </summary>
        public bool Fb1_2 {
            get => Bit.IsSet(_fb1,4);
            set => Bit.Set(ref _fb1, 4, value);
                                }
        public bool Fb1_5 {
            get => Bit.IsSet(_fb1,32);
            set => Bit.Set(ref _fb1, 32, value);
        }
        public bool Fb1_6 {
            get => Bit.IsSet(_fb1,64);
            set => Bit.Set(ref _fb1, 64, value);
        }
        public bool Fb1_7 {
            get => Bit.IsSet(_fb1,128);
            set => Bit.Set(ref _fb1, 128, value);
        }
        public ushort Ito { get { return _ito; } set { _ito = value; } }
        public ushort Dto { get { return _dto; } set { _dto = value; } }
        public ushort Spi { get { return _spi; } set { _spi = value; } }
        /// <summary>
        /// Irf covers 85–88 and Des 89–108, each ending where the next field begins.
        /// </summary>
        public Span<byte> Irf { get { return MemoryMarshal.CreateSpan(ref _irf.FixedElementField,4); } }
        public Span<byte> Des { get { return MemoryMarshal.CreateSpan(ref _des.FixedElementField,20); } }
        public Span<byte> Job { get { return MemoryMarshal.CreateSpan(ref _job.FixedElementField,10); } }
        public Span<byte> Ordno { get { return MemoryMarshal.CreateSpan(ref _ordno.FixedElementField,6); } }
        public Span<byte> Cdt { get { return MemoryMarshal.CreateSpan(ref _cdt.FixedElementField,2); } }
        /// <summary>
        /// Fb3_4 is the only property on _fb3, and it uses mask 16, which is bit 4.
        /// </summary>
        public bool Fb3_4 {
            get => Bit.IsSet(_fb3,16);
            set => Bit.Set(ref _fb3, 16, value);
        }
        /// <summary>
        /// The five uints Ptf4 through Pts4 sit back to back at 128, 132, 136, 140 and 144.
        /// </summary>
        public uint Ptf4 { get { return _ptf4; } set { _ptf4 = value; } }
        public uint Ptl4 { get { return _ptl4; } set { _ptl4 = value; } }
        public uint Pti4 { get { return _pti4; } set { _pti4 = value; } }
        public uint Ptd4 { get { return _ptd4; } set { _ptd4 = value; } }
        public uint Pts4 { get { return _pts4; } set { _pts4 = value; } }
        /// <summary>
        /// List and Dnref each give 6 bytes, at 148–153 and 154–159, ending where _tuid starts.
        /// </summary>
        public Span<byte> List { get { return MemoryMarshal.CreateSpan(ref _list.FixedElementField,6); } }
        public Span<byte> Dnref { get { return MemoryMarshal.CreateSpan(ref _dnref.FixedElementField,6); } }
        public uint Tuid { get { return _tuid; } set { _tuid = value; } }
        public Clock Tclk { get { return _tclk; } set { _tclk = value; } }
        public Span<byte> Opid { get { return MemoryMarshal.CreateSpan(ref _opid.FixedElementField,8); } }
        public Span<byte> Weight { get { return MemoryMarshal.CreateSpan(ref _weight.FixedElementField,5); } }
        public Span<byte> Volume { get { return MemoryMarshal.CreateSpan(ref _volume.FixedElementField,5); } }
        public uint Org_doc_uid { get { return _org_doc_uid; } set { _org_doc_uid = value; } }
        public uint Inv_uid { get { return _inv_uid; } set { _inv_uid = value; } }
        public ushort Del_con { get { return _del_con; } set { _del_con = value; } }
        public ushort Inv_con { get { return _inv_con; } set { _inv_con = value; } }
        public byte Vcm { get { return _vcm; } set { _vcm = value; } }
        /// <summary>
        /// Sp1 covers 17 bytes, 202–218, between _vcm and _delno.
        /// </summary>
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1.FixedElementField,17); } }
        public Span<byte> Delno { get { return MemoryMarshal.CreateSpan(ref _delno.FixedElementField,6); } }
        public Span<byte> Invno { get { return MemoryMarshal.CreateSpan(ref _invno.FixedElementField,6); } }
        public uint Del_uid { get { return _del_uid; } set { _del_uid = value; } }
        public byte Pmeth { get { return _pmeth; } set { _pmeth = value; } }
        /// <summary>
        /// Fb5_0 through Fb5_5 use the masks 1 to 32, so bits 6 and 7 of _fb5 have no property.
        /// </summary>
        public bool Fb5_0 {
            get => Bit.IsSet(_fb5,1);
            set => Bit.Set(ref _fb5, 1, value);
        }
        public bool Fb5_1 {
            get => Bit.IsSet(_fb5,2);
            set => Bit.Set(ref _fb5, 2, value);
        }
        public bool Fb5_2 {
            get => Bit.IsSet(_fb5,4);
            set => Bit.Set(ref _fb5, 4, value);
        }
        public bool Fb5_3 {
            get => Bit.IsSet(_fb5,8);
            set => Bit.Set(ref _fb5, 8, value);
        }
        public bool Fb5_4 {
            get => Bit.IsSet(_fb5,16);
            set => Bit.Set(ref _fb5, 16, value);
        }
        public bool Fb5_5 {
            get => Bit.IsSet(_fb5,32);
            set => Bit.Set(ref _fb5, 32, value);
        }
        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2.FixedElementField,2); } }
        public byte Ooc { get { return _ooc; } set { _ooc = value; } }
        /// <summary>
        /// Odisc's 4 bytes at 240–243 are followed directly by the three uints that end the record.
        /// </summary>
        public Span<byte> Odisc { get { return MemoryMarshal.CreateSpan(ref _odisc.FixedElementField,4); } }
        public uint Cusac { get { return _cusac; } set { _cusac = value; } }
        public uint Invac { get { return _invac; } set { _invac = value; } }
        public uint Delac { get { return _delac; } set { _delac = value; } }
        /// <summary>
        /// Each nested buffer declares a single byte field, yet its Size reserves that many bytes
        /// inline. The matching property builds a span from that byte with the same length. If a
        /// Size is changed without its span length, or the reverse, the two no longer match.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct BnoBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct BrfBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct CdtBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        [UnsafeValueType]
        public struct CocBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct CosBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct CrcBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct DelnoBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        [UnsafeValueType]
        public struct DesBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct DnrefBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [UnsafeValueType]
        public struct ExrBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct InvnoBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [UnsafeValueType]
        public struct IrfBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        [UnsafeValueType]
        public struct JobBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct ListBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct NetBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [UnsafeValueType]
        public struct OdiscBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [UnsafeValueType]
        public struct OpidBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct OrdnoBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct OrfBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct SdaBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct SdrBuffer
        {
            public byte FixedElementField;
        }
    
        /// <summary>
        /// Sp1Buffer's 17 bytes fill the gap from offset 202 up to _delno at 219.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 17)]
        [UnsafeValueType]
        public struct Sp1Buffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct Sp2Buffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct VatBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct VolumeBuffer
        {
            public byte FixedElementField;
        }
    
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct WeightBuffer
        {
            /// <summary>
            /// WeightBuffer and VolumeBuffer each take 5 bytes, matching the slots at 179–183 and
            /// 184–188.
            /// </summary>
            public byte FixedElementField;
        }
    }
}
