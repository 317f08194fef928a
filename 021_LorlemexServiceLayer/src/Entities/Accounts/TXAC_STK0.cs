/*
 * Defines one fixed 1024-byte binary record, TXAC_STK0, and gives typed access to every field
 * inside it. Each field sits at an explicit byte offset, and the offsets run back to back with no
 * gaps. Scalar fields are exposed through get/set properties that copy the value in or out. Fixed
 * byte buffers are exposed as Span<byte> views that point straight into the record's own storage,
 * so writing through a span changes the record in place. Flag bytes are split into eight bool
 * properties, one per bit, each using a single-bit mask through the Bit helper. A 60-byte nested
 * union at offset 186 lets the same bytes be read either as one raw block or as a run of
 * alternating 5-byte and 4-byte sub-fields.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The explicit layout and Size = 1024 fix the record at exactly 1024 bytes, whatever the
    /// runtime would choose for alignment. Every field starts where the one before it ends, so
    /// changing any field's width means moving every later offset. Sp2 at 608 fills the rest, since
    /// 608 + 416 = 1024. A new field therefore has to take its bytes from Sp2, or the total size
    /// and every later offset will shift. Multi-byte integers are stored in the host's native byte
    /// order because they are ordinary struct fields.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_STK0
    {
        /// <summary>
        /// Fixed-size buffers need the unsafe context, and that is why the struct is declared
        /// unsafe. Each buffer is private and is reached only through a span property of the same
        /// length.
        /// </summary>
        [FieldOffset(0)] private fixed byte _ref[10];
        /// <summary>
        /// MemoryMarshal.CreateSpan makes a 10-byte view over _ref with no copy, so writes through
        /// the span land directly in this instance. If the struct has been copied, the span points
        /// into that copy, and the span must not be used after the storage it points at has gone.
        /// No padding, trimming or encoding is applied, so writing fewer than 10 bytes leaves the
        /// remaining bytes as they were.
        /// </summary>
        public Span<byte> Ref { get => MemoryMarshal.CreateSpan<byte>(ref _ref[0], 10); }
        
        /// <summary>
        /// The offsets leave three bytes for each Date2: this one covers 10 to 12, and Atp starts
        /// at 13. The same three-byte spacing appears at 260, 263, 292, 418 and 603.
        /// </summary>
        [FieldOffset(10)] private Date2 _drc;
        public Date2 Drc { get => _drc; set => _drc = value; }

        /// <summary>
        /// This uint starts at offset 13, which is not a multiple of four. Explicit layout allows
        /// this, and the property reads and writes all four bytes as one value.
        /// </summary>
        [FieldOffset(13)] private uint _atp;
        public uint Atp { get => _atp; set => _atp = value; }

        /// <summary>
        /// The 5-byte buffers here and throughout the record are handed back as raw bytes. Nothing
        /// in this struct converts them to numbers or text, so callers decide how to read them.
        /// </summary>
        [FieldOffset(17)] private fixed byte _uwi[5];
        public Span<byte> Uwi { get => MemoryMarshal.CreateSpan<byte>(ref _uwi[0], 5); }

        [FieldOffset(22)] private fixed byte _pnmqty[5];
        public Span<byte> Pnmqty { get => MemoryMarshal.CreateSpan<byte>(ref _pnmqty[0], 5); }

        /// <summary>
        /// Single-byte fields such as Ddep and Dccc take any value from 0 to 255, and the setter
        /// does no check.
        /// </summary>
        [FieldOffset(27)] private byte _ddep;
        public byte Ddep { get => _ddep; set => _ddep = value; }

        [FieldOffset(28)] private byte _dccc;
        public byte Dccc { get => _dccc; set => _dccc = value; }

        /// <summary>
        /// Uom covers 29 to 32, which brings the next field, the ushort Pfsup, to offset 33.
        /// </summary>
        [FieldOffset(29)] private fixed byte _uom[4];
        public Span<byte> Uom { get => MemoryMarshal.CreateSpan<byte>(ref _uom[0], 4); }

        [FieldOffset(33)] private ushort _pfsup;
        public ushort Pfsup { get => _pfsup; set => _pfsup = value; }

        /// <summary>
        /// Acn is a 16-bit value at 35 to 36, so it holds at most 65535.
        /// </summary>
        [FieldOffset(35)] private ushort _acn;
        public ushort Acn { get => _acn; set => _acn = value; }

        [FieldOffset(37)] private byte _sac;
        public byte Sac { get => _sac; set => _sac = value; }

        /// <summary>
        /// Pgc is two raw bytes at 38 and 39, followed by the single bytes Trt and Sbi.
        /// </summary>
        [FieldOffset(38)] private fixed byte _pgc[2];
        public Span<byte> Pgc { get => MemoryMarshal.CreateSpan<byte>(ref _pgc[0], 2); }

        [FieldOffset(40)] private byte _trt;
        public byte Trt { get => _trt; set => _trt = value; }

        [FieldOffset(41)] private byte _sbi;
        public byte Sbi { get => _sbi; set => _sbi = value; }

        /// <summary>
        /// Each FbN_n property tests or sets one bit of _fb1, using the mask 1 shifted left by n:
        /// Fb1_0 uses 1 and Fb1_7 uses 128. For example, if _fb1 holds 5, then Fb1_0 and Fb1_2 read
        /// true and the other six read false. The setter passes _fb1 by ref, so it changes this
        /// instance's byte. Setting a flag on a copy of the struct leaves the original unchanged.
        /// </summary>
        [FieldOffset(42)] private byte _fb1;
        public bool Fb1_0 { get => Bit.IsSet(_fb1,1); set => Bit.Set(ref _fb1,1,value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1,2); set => Bit.Set(ref _fb1,2,value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1,4); set => Bit.Set(ref _fb1,4,value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1,8); set => Bit.Set(ref _fb1,8,value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1,16); set => Bit.Set(ref _fb1,16,value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1,32); set => Bit.Set(ref _fb1,32,value); }
        public bool Fb1_6 { get => Bit.IsSet(_fb1,64); set => Bit.Set(ref _fb1,64,value); }
        public bool Fb1_7 { get => Bit.IsSet(_fb1,128); set => Bit.Set(ref _fb1,128,value); }

        /// <summary>
        /// This second flag byte follows the same bit-per-property pattern at offset 43, right
        /// after _fb1.
        /// </summary>
        [FieldOffset(43)] private byte _fb2;
        public bool Fb2_0 { get => Bit.IsSet(_fb2,1); set => Bit.Set(ref _fb2,1,value); }
        public bool Fb2_1 { get => Bit.IsSet(_fb2,2); set => Bit.Set(ref _fb2,2,value); }
        public bool Fb2_2 { get => Bit.IsSet(_fb2,4); set => Bit.Set(ref _fb2,4,value); }
        public bool Fb2_3 { get => Bit.IsSet(_fb2,8); set => Bit.Set(ref _fb2,8,value); }
        public bool Fb2_4 { get => Bit.IsSet(_fb2,16); set => Bit.Set(ref _fb2,16,value); }
        public bool Fb2_5 { get => Bit.IsSet(_fb2,32); set => Bit.Set(ref _fb2,32,value); }
        public bool Fb2_6 { get => Bit.IsSet(_fb2,64); set => Bit.Set(ref _fb2,64,value); }
        public bool Fb2_7 { get => Bit.IsSet(_fb2,128); set => Bit.Set(ref _fb2,128,value); }

        /// <summary>
        /// Cst, Trd and Rtl are three consecutive 4-byte buffers covering 44 to 55.
        /// </summary>
        [FieldOffset(44)] private fixed byte _cst[4];
        public Span<byte> Cst { get => MemoryMarshal.CreateSpan<byte>(ref _cst[0], 4); }

        [FieldOffset(48)] private fixed byte _trd[4];
        public Span<byte> Trd { get => MemoryMarshal.CreateSpan<byte>(ref _trd[0], 4); }

        [FieldOffset(52)] private fixed byte _rtl[4];
        public Span<byte> Rtl { get => MemoryMarshal.CreateSpan<byte>(ref _rtl[0], 4); }

        /// <summary>
        /// Soh, Ord, Bck and Alc are four consecutive 5-byte buffers covering 56 to 75.
        /// </summary>
        [FieldOffset(56)] private fixed byte _soh[5];
        public Span<byte> Soh { get => MemoryMarshal.CreateSpan<byte>(ref _soh[0], 5); }

        [FieldOffset(61)] private fixed byte _ord[5];
        public Span<byte> Ord { get => MemoryMarshal.CreateSpan<byte>(ref _ord[0], 5); }

        [FieldOffset(66)] private fixed byte _bck[5];
        public Span<byte> Bck { get => MemoryMarshal.CreateSpan<byte>(ref _bck[0], 5); }

        [FieldOffset(71)] private fixed byte _alc[5];
        public Span<byte> Alc { get => MemoryMarshal.CreateSpan<byte>(ref _alc[0], 5); }

        /// <summary>
        /// Box is the only three-byte buffer in the record. It ends at 78, so the single byte Tubs
        /// sits at 79.
        /// </summary>
        [FieldOffset(76)] private fixed byte _box[3];
        public Span<byte> Box { get => MemoryMarshal.CreateSpan<byte>(ref _box[0], 3); }

        [FieldOffset(79)] private byte _tubs;
        public byte Tubs { get => _tubs; set => _tubs = value; }

        /// <summary>
        /// Sper takes 80 and 81, and the run of 5-byte quantities resumes at 82.
        /// </summary>
        [FieldOffset(80)] private fixed byte _sper[2];
        public Span<byte> Sper { get => MemoryMarshal.CreateSpan<byte>(ref _sper[0], 2); }

        /// <summary>
        /// Qtp, Qlp, Ytd and Lst fill 82 to 101. A 2-byte Saf then breaks the run before Rol, Roq
        /// and Msq continue from 104 to 118.
        /// </summary>
        [FieldOffset(82)] private fixed byte _qtp[5];
        public Span<byte> Qtp { get => MemoryMarshal.CreateSpan<byte>(ref _qtp[0], 5); }


        [FieldOffset(87)] private fixed byte _qlp[5];
        public Span<byte> Qlp { get => MemoryMarshal.CreateSpan<byte>(ref _qlp[0], 5); }

        [FieldOffset(92)] private fixed byte _ytd[5];
        public Span<byte> Ytd { get => MemoryMarshal.CreateSpan<byte>(ref _ytd[0], 5); }

        [FieldOffset(97)] private fixed byte _lst[5];
        public Span<byte> Lst { get => MemoryMarshal.CreateSpan<byte>(ref _lst[0], 5); }

        [FieldOffset(102)] private fixed byte _saf[2];
        public Span<byte> Saf { get => MemoryMarshal.CreateSpan<byte>(ref _saf[0], 2); }

        [FieldOffset(104)] private fixed byte _rol[5];
        public Span<byte> Rol { get => MemoryMarshal.CreateSpan<byte>(ref _rol[0], 5); }

        [FieldOffset(109)] private fixed byte _roq[5];
        public Span<byte> Roq { get => MemoryMarshal.CreateSpan<byte>(ref _roq[0], 5); }

        [FieldOffset(114)] private fixed byte _msq[5];
        public Span<byte> Msq { get => MemoryMarshal.CreateSpan<byte>(ref _msq[0], 5); }

        /// <summary>
        /// Pgyield is a uint at 119 that is not 4-byte aligned, and it is read as a single value.
        /// </summary>
        [FieldOffset(119)] private uint _pgyield;
        public uint Pgyield { get => _pgyield; set => _pgyield = value; }   // Level for checking point gain per sale


        /// <summary>
        /// Dis takes 123 and 124, just before the flag byte at 125.
        /// </summary>
        [FieldOffset(123)] private fixed byte _dis[2];
        public Span<byte> Dis { get => MemoryMarshal.CreateSpan<byte>(ref _dis[0], 2); }

        /// <summary>
        /// The number in a flag byte's name does not follow offset order: _fb8 at 125 comes before
        /// _fb3 at 274, and _fb9 at 481 comes before _fb5 at 482.
        /// </summary>
        [FieldOffset(125)] private byte _fb8;
        public bool Fb8_0 { get => Bit.IsSet(_fb8,1); set => Bit.Set(ref _fb8,1,value); }
        public bool Fb8_1 { get => Bit.IsSet(_fb8,2); set => Bit.Set(ref _fb8,2,value); }
        public bool Fb8_2 { get => Bit.IsSet(_fb8,4); set => Bit.Set(ref _fb8,4,value); }
        public bool Fb8_3 { get => Bit.IsSet(_fb8,8); set => Bit.Set(ref _fb8,8,value); }
        public bool Fb8_4 { get => Bit.IsSet(_fb8,16); set => Bit.Set(ref _fb8,16,value); }
        public bool Fb8_5 { get => Bit.IsSet(_fb8,32); set => Bit.Set(ref _fb8,32,value); }
        public bool Fb8_6 { get => Bit.IsSet(_fb8,64); set => Bit.Set(ref _fb8,64,value); }
        public bool Fb8_7 { get => Bit.IsSet(_fb8,128); set => Bit.Set(ref _fb8,128,value); }

        /// <summary>
        /// Dl1 and Dl2 are two 30-byte buffers covering 126 to 185. Writing a shorter text through
        /// the span leaves the old bytes after it untouched.
        /// </summary>
        [FieldOffset(126)] private fixed byte _dl1[30];
        public Span<byte> Dl1 { get => MemoryMarshal.CreateSpan<byte>(ref _dl1[0], 30); }

        [FieldOffset(156)] private fixed byte _dl2[30];
        public Span<byte> Dl2 { get => MemoryMarshal.CreateSpan<byte>(ref _dl2[0], 30); }

        /// <summary>
        /// u2 takes the 60 bytes from 186 to 245, so 186 + 60 = 246 is where Dsc begins. It is a
        /// public field rather than a property, so code can reach its members directly through the
        /// record.
        /// </summary>
        [FieldOffset(186)] public TXAC_STK0_U2 u2;

        /// <summary>
        /// Dsc and Psc are back-to-back ushorts at 246 and 248.
        /// </summary>
        [FieldOffset(246)] private ushort _dsc; 
        public ushort Dsc { get => _dsc; set => _dsc = value; }

        [FieldOffset(248)] private ushort _psc;
        public ushort Psc { get => _psc; set => _psc = value; }

        /// <summary>
        /// Castr is 6 bytes at 250 to 255. Casrt at 473 has the same width but is a separate field.
        /// </summary>
        [FieldOffset(250)] private fixed byte _castr[6];
        public Span<byte> Castr { get => MemoryMarshal.CreateSpan<byte>(ref _castr[0], 6); }

        [FieldOffset(256)] private fixed byte _cct[4];
        public Span<byte> Cct { get => MemoryMarshal.CreateSpan<byte>(ref _cct[0], 4); }

        /// <summary>
        /// Dcu and Dsu are neighbouring Date2 values at 260 and 263, with Qcf starting at 266.
        /// </summary>
        [FieldOffset(260)] private Date2 _dcu;
        public Date2 Dcu { get => _dcu; set => _dcu = value; }

        [FieldOffset(263)] private Date2 _dsu;
        public Date2 Dsu { get => _dsu; set => _dsu = value; }

        [FieldOffset(266)] private fixed byte _qcf[5];
        public Span<byte> Qcf { get => MemoryMarshal.CreateSpan<byte>(ref _qcf[0], 5); }

        /// <summary>
        /// Ctt is a single byte at 271, followed by two raw bytes in Ohr.
        /// </summary>
        [FieldOffset(271)] private byte _ctt;
        public byte Ctt { get => _ctt; set => _ctt = value; }

        [FieldOffset(272)] private fixed byte _ohr[2];
        public Span<byte> Ohr { get => MemoryMarshal.CreateSpan<byte>(ref _ohr[0], 2); }

        /// <summary>
        /// The third flag byte sits at 274 and follows the same one-bit-per-property masks.
        /// </summary>
        [FieldOffset(274)] private byte _fb3;
        public bool Fb3_0 { get => Bit.IsSet(_fb3,1); set => Bit.Set(ref _fb3,1,value); }
        public bool Fb3_1 { get => Bit.IsSet(_fb3,2); set => Bit.Set(ref _fb3,2,value); }
        public bool Fb3_2 { get => Bit.IsSet(_fb3,4); set => Bit.Set(ref _fb3,4,value); }
        public bool Fb3_3 { get => Bit.IsSet(_fb3,8); set => Bit.Set(ref _fb3,8,value); }
        public bool Fb3_4 { get => Bit.IsSet(_fb3,16); set => Bit.Set(ref _fb3,16,value); }
        public bool Fb3_5 { get => Bit.IsSet(_fb3,32); set => Bit.Set(ref _fb3,32,value); }
        public bool Fb3_6 { get => Bit.IsSet(_fb3,64); set => Bit.Set(ref _fb3,64,value); }
        public bool Fb3_7 { get => Bit.IsSet(_fb3,128); set => Bit.Set(ref _fb3,128,value); }

        /// <summary>
        /// Ccp4 is a uint at 275, again not 4-byte aligned.
        /// </summary>
        [FieldOffset(275)] private uint _ccp4;
        public uint Ccp4 { get => _ccp4; set => _ccp4 = value; }       // Commission on c/p - cash

        [FieldOffset(279)] private fixed byte _unv[5];
        public Span<byte> Unv { get => MemoryMarshal.CreateSpan<byte>(ref _unv[0], 5); }

        /// <summary>
        /// Com is 8 bytes, from 284 to 291.
        /// </summary>
        [FieldOffset(284)] private fixed byte _com[8];        // Comment for Item selection
        public Span<byte> Com { get => MemoryMarshal.CreateSpan<byte>(ref _com[0], 8); }

        [FieldOffset(292)] private Date2 _lscd;     // Last Sold Date
        public Date2 Lscd { get => _lscd; set => _lscd = value; }

        /// <summary>
        /// Label is one byte at 295, between the Lscd date and the 5-byte Nuw.
        /// </summary>
        [FieldOffset(295)] private byte _label;
        public byte Label { get => _label; set => _label = value; }
        
        [FieldOffset(296)] private fixed byte _nuw[5];
        public Span<byte> Nuw { get => MemoryMarshal.CreateSpan<byte>(ref _nuw[0], 5); }
        
        /// <summary>
        /// Alt is a 30-byte buffer from 301 to 330, the same width as Dl1 and Dl2.
        /// </summary>
        [FieldOffset(301)] private fixed byte _alt[30];
        public Span<byte> Alt { get => MemoryMarshal.CreateSpan<byte>(ref _alt[0],30); }

        [FieldOffset(331)] private fixed byte _altm[2];
        public Span<byte> Altm { get => MemoryMarshal.CreateSpan<byte>(ref _altm[0], 2); }
                
        /// <summary>
        /// Ttmh is 6 bytes from 333 to 338, followed by the ushort Ebg.
        /// </summary>
        [FieldOffset(333)] private fixed byte _ttmh[6];       // Major Description
        public Span<byte> Ttmh { get => MemoryMarshal.CreateSpan<byte>(ref _ttmh[0], 6); }

        [FieldOffset(339)] private ushort _ebg;
        public ushort Ebg { get => _ebg; set => _ebg = value; }

        [FieldOffset(341)] private fixed byte _bper[2];
        public Span<byte> Bper { get => MemoryMarshal.CreateSpan<byte>(ref _bper[0], 2); }

        /// <summary>
        /// Mref has the same 10-byte width as Ref at offset 0, so a Ref value can be copied into it
        /// byte for byte with CopyTo and nothing is cut off. Slref and Rlref have the same width
        /// too.
        /// </summary>
        [FieldOffset(343)] private fixed byte _mref[10];
        public Span<byte> Mref { get => MemoryMarshal.CreateSpan<byte>(ref _mref[0], 10); }     // Master stock ref of linked item

        [FieldOffset(353)] private fixed byte _sst[5];
        public Span<byte> Sst { get => MemoryMarshal.CreateSpan<byte>(ref _sst[0], 5); }

        [FieldOffset(358)] private fixed byte _slref[10];
        public Span<byte> Slref { get => MemoryMarshal.CreateSpan<byte>(ref _slref[0], 10); }

        /// <summary>
        /// Six single-byte codes fill 368 to 373, Cstyp through Shpno, each storing whatever byte
        /// it is given.
        /// </summary>
        [FieldOffset(368)] private byte _cstyp;
        public byte Cstyp { get => _cstyp; set => _cstyp = value; }

        [FieldOffset(369)] private byte _oecod;
        public byte Oecod { get => _oecod; set => _oecod = value; }

        [FieldOffset(370)] private byte _ctcod;
        public byte Ctcod { get => _ctcod; set => _ctcod = value; }

        [FieldOffset(371)] private byte _oscod;
        public byte Oscod { get => _oscod; set => _oscod = value; }

        [FieldOffset(372)] private byte _pycod;
        public byte Pycod { get => _pycod; set => _pycod = value; }

        [FieldOffset(373)] private byte _shpno;
        public byte Shpno { get => _shpno; set => _shpno = value; }

        [FieldOffset(374)] private fixed byte _rlref[10];
        public Span<byte> Rlref { get => MemoryMarshal.CreateSpan<byte>(ref _rlref[0], 10); }

        /// <summary>
        /// Pdep and Area are ushorts at 384 and 386.
        /// </summary>
        [FieldOffset(384)] private ushort _pdep;
        public ushort Pdep { get => _pdep; set => _pdep = value; }

        [FieldOffset(386)] private ushort _area;
        public ushort Area { get => _area; set => _area = value; }

        [FieldOffset(388)] private fixed byte _mbs[5];
        public Span<byte> Mbs { get => MemoryMarshal.CreateSpan<byte>(ref _mbs[0], 5); }

        /// <summary>
        /// The fourth flag byte at 393 uses the same masks 1 to 128 as the others.
        /// </summary>
        [FieldOffset(393)] private byte _fb4;
        public bool Fb4_0  { get => Bit.IsSet(_fb4,1); set => Bit.Set(ref _fb4,1,value); } 
        public bool Fb4_1  { get => Bit.IsSet(_fb4,2); set => Bit.Set(ref _fb4,2,value); }        
        public bool Fb4_2  { get => Bit.IsSet(_fb4,4); set => Bit.Set(ref _fb4,4,value); }        
        public bool Fb4_3  { get => Bit.IsSet(_fb4,8); set => Bit.Set(ref _fb4,8,value); }        
        public bool Fb4_4  { get => Bit.IsSet(_fb4,16); set => Bit.Set(ref _fb4,16,value); }      
        public bool Fb4_5  { get => Bit.IsSet(_fb4,32); set => Bit.Set(ref _fb4,32,value); }      
        public bool Fb4_6  { get => Bit.IsSet(_fb4,64); set => Bit.Set(ref _fb4,64,value); }      
        public bool Fb4_7  { get => Bit.IsSet(_fb4,128); set => Bit.Set(ref _fb4,128,value); }    

        /// <summary>
        /// Csac is one byte at 394, right after the flag byte.
        /// </summary>
        [FieldOffset(394)] private byte _csac;      // Close Style card account (conns 22)
        public byte Csac { get => _csac; set => _csac = value; }

        /// <summary>
        /// Crtl and Ccst are 4 bytes each, the same width as Rtl and Cst earlier in the record.
        /// </summary>
        [FieldOffset(395)] private fixed byte _crtl[4];        // Retail price of close style
        public Span<byte> Crtl { get => MemoryMarshal.CreateSpan<byte>(ref _crtl[0], 4); }

        [FieldOffset(399)] private fixed byte _ccst[4];       // Last cost price of close style item
        public Span<byte> Ccst { get => MemoryMarshal.CreateSpan<byte>(ref _ccst[0], 4); }

        [FieldOffset(403)] private fixed byte _tdq[5];        // transit demand qty
        /// <summary>
        /// This property is written over several lines but, like the others, returns a 5-byte view
        /// with no copy.
        /// </summary>
        public Span<byte> Tdq {
            get => MemoryMarshal.CreateSpan<byte>(ref _tdq[0], 5);
        }   
        /// <summary>
        /// Ssr covers 408 to 417, and the Sdt date follows at 418.
        /// </summary>
        [FieldOffset(408)] private fixed byte _ssr[10];        // Size schema range  - 10 bytes reserved
        public Span<byte> Ssr { get => MemoryMarshal.CreateSpan<byte>(ref _ssr[0], 10); }     

        [FieldOffset(418)] private Date2 _sdt;      // Last stocktake date 
        public Date2 Sdt { get => _sdt; set => _sdt = value; }

        // Dimensions used for VRP
        [FieldOffset(421)] private ushort _ddd;     // Dimensions of each unit of stock
        /// <summary>
        /// Ddd is a ushort at 421, right after the three bytes of Sdt.
        /// </summary>
        public ushort Ddd { get => _ddd; set => _ddd = value; }

        /// <summary>
        /// Binno is 10 raw bytes from 423 to 432.
        /// </summary>
        [FieldOffset(423)] private fixed byte _binno[10];      // Label applied to this item indicated a bin (Empty if not)
        public Span<byte> Binno { get => MemoryMarshal.CreateSpan<byte>(ref _binno[0], 10); }     

        /// <summary>
        /// Img is a uint at 433.
        /// </summary>
        [FieldOffset(433)] private uint _img;
        public uint Img { get => _img; set => _img = value; }     

        /// <summary>
        /// Att is a fixed buffer of ten ushorts, so the span length of 10 counts elements, not
        /// bytes. It takes 20 bytes from 437 to 456, and 437 + 20 = 457 is where Edis starts. The
        /// elements start on odd offsets.
        /// </summary>
        [FieldOffset(437)] private fixed ushort _att[10];           // Product attributres
        public Span<ushort> Att { get => MemoryMarshal.CreateSpan<ushort>(ref _att[0],10); }     

        /// <summary>
        /// Edis is 2 bytes and Qinw is 5 bytes, covering 457 to 463.
        /// </summary>
        [FieldOffset(457)] private fixed byte _edis[2];          // Discount reference
        public Span<byte> Edis { get => MemoryMarshal.CreateSpan<byte>(ref _edis[0], 2); }     

        [FieldOffset(459)] private fixed byte _qinw[5];          // Quantity in warranty
        public Span<byte> Qinw { get => MemoryMarshal.CreateSpan<byte>(ref _qinw[0], 5); }     

        /// <summary>
        /// The setter stores whatever byte it is given; nothing here limits the value.
        /// </summary>
        [FieldOffset(464)] private byte _nlpi;          // NLP Item (Set to 'Y' if item is a sub component of new LP receipt)
        public byte Nlpi { get => _nlpi; set => _nlpi = value; }

        /// <summary>
        /// Sp1 is a single spare byte at 465 that is still exposed through a property.
        /// </summary>
        [FieldOffset(465)] private byte _sp1;       // Spare
        public byte Sp1 { get => _sp1; set => _sp1 = value; }

        /// <summary>
        /// The flag byte at 466 follows the same per-bit masks.
        /// </summary>
        [FieldOffset(466)] private byte _fb10;
        public bool Fb10_0 { get => Bit.IsSet(_fb10,1); set => Bit.Set(ref _fb10,1,value); }
        public bool Fb10_1 { get => Bit.IsSet(_fb10,2); set => Bit.Set(ref _fb10,2,value); }
        public bool Fb10_2 { get => Bit.IsSet(_fb10,4); set => Bit.Set(ref _fb10,4,value); }
        public bool Fb10_3 { get => Bit.IsSet(_fb10,8); set => Bit.Set(ref _fb10,8,value); }
        public bool Fb10_4 { get => Bit.IsSet(_fb10,16); set => Bit.Set(ref _fb10,16,value); }
        public bool Fb10_5 { get => Bit.IsSet(_fb10,32); set => Bit.Set(ref _fb10,32,value); }
        public bool Fb10_6 { get => Bit.IsSet(_fb10,64); set => Bit.Set(ref _fb10,64,value); }
        public bool Fb10_7 { get => Bit.IsSet(_fb10,128); set => Bit.Set(ref _fb10,128,value); }

        /// <summary>
        /// This ushort at 467 holds at most 65535.
        /// </summary>
        [FieldOffset(467)] private ushort _warranty_days;     // Warranty Period in Days.
        public ushort Warranty_days { get => _warranty_days; set => _warranty_days = value; }


        /// <summary>
        /// Scst is 4 bytes from 469 to 472.
        /// </summary>
        [FieldOffset(469)] private fixed byte _scst[4];          // Stock Cost
        public Span<byte> Scst { get => MemoryMarshal.CreateSpan<byte>(ref _scst[0], 4); }     

        /// <summary>
        /// Casrt is 6 bytes from 473 to 478.
        /// </summary>
        [FieldOffset(473)] private fixed byte _casrt[6];          // CASH Sales Account for this Item
        public Span<byte> Casrt { get => MemoryMarshal.CreateSpan<byte>(ref _casrt[0], 6); }     

        /// <summary>
        /// Atype and Vsdimg are single bytes at 479 and 480, with no check on what is stored.
        /// </summary>
        [FieldOffset(479)] private byte _atype;          // Account Type (R/C)
        public byte Atype { get => _atype; set => _atype = value; }

        [FieldOffset(480)] private byte _vsdimg;        // Space saving Item Dimensions wrt space saving rules and image available.
        public byte Vsdimg { get => _vsdimg; set => _vsdimg = value; }

        /// <summary>
        /// Flag bytes _fb9, _fb5, _fb6 and _fb7 fill four consecutive offsets, 481 to 484.
        /// </summary>
        [FieldOffset(481)] private byte _fb9;           // 1 Byte Flag 
        public bool Fb9_0 { get => Bit.IsSet(_fb9, 1); set => Bit.Set(ref _fb9, 1, value); }
        public bool Fb9_1 { get => Bit.IsSet(_fb9, 2); set => Bit.Set(ref _fb9, 2, value); }
        public bool Fb9_2 { get => Bit.IsSet(_fb9, 4); set => Bit.Set(ref _fb9, 4, value); }
        public bool Fb9_3 { get => Bit.IsSet(_fb9, 8); set => Bit.Set(ref _fb9, 8, value); }
        public bool Fb9_4 { get => Bit.IsSet(_fb9, 16); set => Bit.Set(ref _fb9, 16, value); }
        public bool Fb9_5 { get => Bit.IsSet(_fb9, 32); set => Bit.Set(ref _fb9, 32, value); }
        public bool Fb9_6 { get => Bit.IsSet(_fb9, 64); set => Bit.Set(ref _fb9, 64, value); }
        public bool Fb9_7 { get => Bit.IsSet(_fb9, 128); set => Bit.Set(ref _fb9, 128, value); }

        /// <summary>
        /// Same one-bit-per-property pattern as _fb9.
        /// </summary>
        [FieldOffset(482)] private byte _fb5;           // 1 Byte Flag 
        public bool Fb5_0 { get => Bit.IsSet(_fb5, 1); set => Bit.Set(ref _fb5, 1, value); }
        public bool Fb5_1 { get => Bit.IsSet(_fb5, 2); set => Bit.Set(ref _fb5, 2, value); }
        public bool Fb5_2 { get => Bit.IsSet(_fb5, 4); set => Bit.Set(ref _fb5, 4, value); }
        public bool Fb5_3 { get => Bit.IsSet(_fb5, 8); set => Bit.Set(ref _fb5, 8, value); }
        public bool Fb5_4 { get => Bit.IsSet(_fb5, 16); set => Bit.Set(ref _fb5, 16, value); }
        public bool Fb5_5 { get => Bit.IsSet(_fb5, 32); set => Bit.Set(ref _fb5, 32, value); }
        public bool Fb5_6 { get => Bit.IsSet(_fb5, 64); set => Bit.Set(ref _fb5, 64, value); }
        public bool Fb5_7 { get => Bit.IsSet(_fb5, 128); set => Bit.Set(ref _fb5, 128, value); }

        /// <summary>
        /// Same one-bit-per-property pattern, at 483.
        /// </summary>
        [FieldOffset(483)] private byte _fb6;           // 1 Byte Flag 
        public bool Fb6_0 { get => Bit.IsSet(_fb6, 1); set => Bit.Set(ref _fb6, 1, value); }
        public bool Fb6_1 { get => Bit.IsSet(_fb6, 2); set => Bit.Set(ref _fb6, 2, value); }
        public bool Fb6_2 { get => Bit.IsSet(_fb6, 4); set => Bit.Set(ref _fb6, 4, value); }
        public bool Fb6_3 { get => Bit.IsSet(_fb6, 8); set => Bit.Set(ref _fb6, 8, value); }
        public bool Fb6_4 { get => Bit.IsSet(_fb6, 16); set => Bit.Set(ref _fb6, 16, value); }
        public bool Fb6_5 { get => Bit.IsSet(_fb6, 32); set => Bit.Set(ref _fb6, 32, value); }
        public bool Fb6_6 { get => Bit.IsSet(_fb6, 64); set => Bit.Set(ref _fb6, 64, value); }
        public bool Fb6_7 { get => Bit.IsSet(_fb6, 128); set => Bit.Set(ref _fb6, 128, value); }

        /// <summary>
        /// Same one-bit-per-property pattern, at 484.
        /// </summary>
        [FieldOffset(484)] private byte _fb7;           // 1 Byte Flag 
        public bool Fb7_0 { get => Bit.IsSet(_fb7, 1); set => Bit.Set(ref _fb7, 1, value); }
        public bool Fb7_1 { get => Bit.IsSet(_fb7, 2); set => Bit.Set(ref _fb7, 2, value); }
        public bool Fb7_2 { get => Bit.IsSet(_fb7, 4); set => Bit.Set(ref _fb7, 4, value); }
        public bool Fb7_3 { get => Bit.IsSet(_fb7, 8); set => Bit.Set(ref _fb7, 8, value); }
        public bool Fb7_4 { get => Bit.IsSet(_fb7, 16); set => Bit.Set(ref _fb7, 16, value); }
        public bool Fb7_5 { get => Bit.IsSet(_fb7, 32); set => Bit.Set(ref _fb7, 32, value); }
        public bool Fb7_6 { get => Bit.IsSet(_fb7, 64); set => Bit.Set(ref _fb7, 64, value); }
        public bool Fb7_7 { get => Bit.IsSet(_fb7, 128); set => Bit.Set(ref _fb7, 128, value); }

        /// <summary>
        /// Cdsc is a ushort at 485.
        /// </summary>
        [FieldOffset(485)] private ushort _cdsc;          // Standard Cash Discount for Item
        public ushort Cdsc { get => _cdsc; set => _cdsc = value; }

        /// <summary>
        /// The setter accepts any byte and does not limit it to the letters named in the comment.
        /// </summary>
        [FieldOffset(487)] private byte _itype;         // Item Type. 'S'-Stock'/ 'T'-Taxable Service / 'N'-Non-Taxable Service
        public byte Itype { get => _itype; set => _itype = value; }

        [FieldOffset(488)] private byte _ttype;         // Tax Type  
        public byte Ttype { get => _ttype; set => _ttype = value; }

        /// <summary>
        /// Axnum is a ushort at 489, followed by the 2-byte Xtds.
        /// </summary>
        [FieldOffset(489)] private ushort _axnum;        // Asset Account Number
        public ushort Axnum { get => _axnum; set => _axnum = value; }

        [FieldOffset(491)] private fixed byte _xtds[2];           // Extended Depth Code
        public Span<byte> Xtds { get => MemoryMarshal.CreateSpan<byte>(ref _xtds[0], 2); }

        /// <summary>
        /// Fsu is 5 raw bytes from 493 to 497.
        /// </summary>
        [FieldOffset(493)] private fixed byte _fsu[5];            // flag set up
        public Span<byte> Fsu { get => MemoryMarshal.CreateSpan<byte>(ref _fsu[0], 5); }

        /// <summary>
        /// Dep is 2 bytes at 498 and 499, which brings the following uint to 500.
        /// </summary>
        [FieldOffset(498)] private fixed byte _dep[2];            // depot code
        public Span<byte> Dep { get => MemoryMarshal.CreateSpan<byte>(ref _dep[0], 2); }

        /// <summary>
        /// Pft, Plt and Pfo are three consecutive uints from 500 to 511.
        /// </summary>
        [FieldOffset(500)] private uint _pft;           // Item production time curent BREAKADD
        public uint Pft { get => _pft; set => _pft = value; }

        [FieldOffset(504)] private uint _plt;           // lead time Production time current BREAKADD
        public uint Plt { get => _plt; set => _plt = value; }

        [FieldOffset(508)] private uint _pfo;           // Overlap time Production time current BREAKADD
        public uint Pfo { get => _pfo; set => _pfo = value; }

        /// <summary>
        /// Depth, Width and Height are uints from 512 to 523. Each holds up to 4294967295, and the
        /// record stores no unit with them.
        /// </summary>
        [FieldOffset(512)] private uint _depth;         // Item Length
        public uint Depth { get => _depth; set => _depth = value; }

        [FieldOffset(516)] private uint _width;         // Item Width
        public uint Width { get => _width; set => _width = value; }

        [FieldOffset(520)] private uint _height;        // Item Height
        public uint Height { get => _height; set => _height = value; }

        /// <summary>
        /// Upp is 5 bytes from 524 to 528.
        /// </summary>
        [FieldOffset(524)] private fixed byte _upp[5];            // UPLIFT PERCENTAGE
        public Span<byte> Upp { get => MemoryMarshal.CreateSpan<byte>(ref _upp[0], 5); }

        /// <summary>
        /// Shelf_life is a ushort at 529, so its largest value is 65535.
        /// </summary>
        [FieldOffset(529)] private ushort _shelf_life;        // Shelf Life - Absolute in Years.
        public ushort Shelf_life { get => _shelf_life; set => _shelf_life = value; }


        // Taric 14 bytes
        [FieldOffset(531)] private fixed byte _taric[14];          // TARIC measurement unit code
        /// <summary>
        /// Taric is 14 bytes from 531 to 544.
        /// </summary>
        public Span<byte> Taric { get => MemoryMarshal.CreateSpan<byte>(ref _taric[0], 14); }

        /// <summary>
        /// The flag byte at 545 follows the same per-bit masks.
        /// </summary>
        [FieldOffset(545)] private byte _fb11;
        public bool Fb11_0 { get => Bit.IsSet(_fb11,1); set => Bit.Set(ref _fb11,1,value); }
        public bool Fb11_1 { get => Bit.IsSet(_fb11,2); set => Bit.Set(ref _fb11,2,value); }
        public bool Fb11_2 { get => Bit.IsSet(_fb11,4); set => Bit.Set(ref _fb11,4,value); }
        public bool Fb11_3 { get => Bit.IsSet(_fb11,8); set => Bit.Set(ref _fb11,8,value); }
        public bool Fb11_4 { get => Bit.IsSet(_fb11,16); set => Bit.Set(ref _fb11,16,value); }
        public bool Fb11_5 { get => Bit.IsSet(_fb11,32); set => Bit.Set(ref _fb11,32,value); }
        public bool Fb11_6 { get => Bit.IsSet(_fb11,64); set => Bit.Set(ref _fb11,64,value); }
        public bool Fb11_7 { get => Bit.IsSet(_fb11,128); set => Bit.Set(ref _fb11,128,value); }

        /// <summary>
        /// Coo is 2 raw bytes at 546 and 547.
        /// </summary>
        [FieldOffset(546)] private fixed byte _coo[2];                // Country of origin
        public Span<byte> Coo { get => MemoryMarshal.CreateSpan<byte>(ref _coo[0], 2); }

        /// <summary>
        /// Dgcldv, Dgun and Dgpg are consecutive fields covering 548 to 558: 4 bytes, 6 bytes and 1
        /// byte.
        /// </summary>
        [FieldOffset(548)] private fixed byte _dgcldv[4];             // Dangerous goods class and division reference
        public Span<byte> Dgcldv { get => MemoryMarshal.CreateSpan<byte>(ref _dgcldv[0], 4); }

        [FieldOffset(552)] private fixed byte _dgun[6];               // Dangerous goods UN reference
        public Span<byte> Dgun { get => MemoryMarshal.CreateSpan<byte>(ref _dgun[0], 6); }

        [FieldOffset(558)] private byte _dgpg;              // Dangerous goods packing group
        public byte Dgpg { get => _dgpg; set => _dgpg = value; }

        /// <summary>
        /// Stk_line is 10 bytes from 559 to 568, the same width as the other 10-byte references.
        /// </summary>
        [FieldOffset(559)] private fixed byte _stk_line[10];           // Stock Line Reference
        public Span<byte> Stk_line { get => MemoryMarshal.CreateSpan<byte>(ref _stk_line[0], 10); }

        /// <summary>
        /// SchemaID is a uint at 569, not 4-byte aligned.
        /// </summary>
        [FieldOffset(569)] private uint _schemaID;          // SchemaID/schemaID
        public uint SchemaID { get => _schemaID; set => _schemaID = value; }

        /// <summary>
        /// Vgd is one byte at 573, which brings Stime to 574.
        /// </summary>
        [FieldOffset(573)] private byte _vgd;               //VGD
        public byte Vgd { get => _vgd; set => _vgd = value; }

        /// <summary>
        /// Stime, Rtime and Mtime are three consecutive uints from 574 to 585.
        /// </summary>
        [FieldOffset(574)] private uint _stime;
        public uint Stime { get => _stime; set => _stime = value; }

        [FieldOffset(578)] private uint _rtime;
        public uint Rtime { get => _rtime; set => _rtime = value; }

        [FieldOffset(582)] private uint _mtime;
        public uint Mtime { get => _mtime; set => _mtime = value; }

        /// <summary>
        /// Label_per is one byte at 586.
        /// </summary>
        [FieldOffset(586)] private byte _label_per;         // indicated the label printer used
        public byte Label_per { get => _label_per; set => _label_per = value; }

        /// <summary>
        /// The flag byte at 587 uses the same per-bit masks.
        /// </summary>
        [FieldOffset(587)] private byte _fb12;                  // 1 Byte Flag 
        public bool Fb12_0 { get => Bit.IsSet(_fb12, 1); set => Bit.Set(ref _fb12, 1, value); }
        public bool Fb12_1 { get => Bit.IsSet(_fb12, 2); set => Bit.Set(ref _fb12, 2, value); }
        public bool Fb12_2 { get => Bit.IsSet(_fb12, 4); set => Bit.Set(ref _fb12, 4, value); }
        public bool Fb12_3 { get => Bit.IsSet(_fb12, 8); set => Bit.Set(ref _fb12, 8, value); }
        public bool Fb12_4 { get => Bit.IsSet(_fb12, 16); set => Bit.Set(ref _fb12, 16, value); }
        public bool Fb12_5 { get => Bit.IsSet(_fb12, 32); set => Bit.Set(ref _fb12, 32, value); }
        public bool Fb12_6 { get => Bit.IsSet(_fb12, 64); set => Bit.Set(ref _fb12, 64, value); }
        public bool Fb12_7 { get => Bit.IsSet(_fb12, 128); set => Bit.Set(ref _fb12, 128, value); }

        /// <summary>
        /// Cvg and Dcsl are single bytes at 588 and 589.
        /// </summary>
        [FieldOffset(588)] private byte _cvg;               // clipped volume grouping flag indicated if and how the displayed volume is characterised
        public byte Cvg { get => _cvg; set => _cvg = value; }

        [FieldOffset(589)] private byte _dcsl;              // indicates if/with which product the item may be grouped for scm display
        public byte Dcsl { get => _dcsl; set => _dcsl = value; }

        /// <summary>
        /// Scm_mwgt is 5 raw bytes from 590 to 594.
        /// </summary>
        [FieldOffset(590)] private fixed byte _scm_mwgt[5];           // scm average weight per unit.
        public Span<byte> Scm_mwgt { get => MemoryMarshal.CreateSpan<byte>(ref _scm_mwgt[0], 5); }

        /// <summary>
        /// Is_pkg and Undc are single bytes at 595 and 596.
        /// </summary>
        [FieldOffset(595)] private byte _is_pkg;            // indicates of whether a packaging set of items, related to this item, should be stocked. 
        public byte Is_pkg { get => _is_pkg; set => _is_pkg = value; }

        [FieldOffset(596)] private byte _undc;              // UNDC code 'Species' for cites measurement
        public byte Undc { get => _undc; set => _undc = value; }

        // Variable dim flag variable stock uom
        [FieldOffset(597)] private byte _vuom;              //  Variable stock uom
        /// <summary>
        /// Vuom is one byte at 597.
        /// </summary>
        public byte Vuom { get => _vuom; set => _vuom = value; }

        /// <summary>
        /// Only the low four bits, masks 1, 2, 4 and 8, have properties here. The bits for 16 to
        /// 128 can be reached only through the record's raw bytes.
        /// </summary>
        [FieldOffset(598)] private byte _fb13;              // Flags relevant to defaulting
        public bool Fb13_0 { get => Bit.IsSet(_fb13, 1); set => Bit.Set(ref _fb13, 1, value); }
        public bool Fb13_1 { get => Bit.IsSet(_fb13, 2); set => Bit.Set(ref _fb13, 2, value); }
        public bool Fb13_2 { get => Bit.IsSet(_fb13, 4); set => Bit.Set(ref _fb13, 4, value); }
        public bool Fb13_3 { get => Bit.IsSet(_fb13, 8); set => Bit.Set(ref _fb13, 8, value); }

        /// <summary>
        /// Cdep, Cccc and Ssc are single-byte codes at 599 to 601, stored without checks.
        /// </summary>
        [FieldOffset(599)] private byte _cdep;              // preferred C.D.E.P code always shown on item details for this item type
        public byte Cdep { get => _cdep; set => _cdep = value; }

        [FieldOffset(600)] private byte _cccc;              // pre defaulted C.C.C.C. code when a datacap customer purchases this item
        public byte Cccc { get => _cccc; set => _cccc = value; }

        [FieldOffset(601)] private byte _ssc;               // pre defaulted S.C. code for this item when a datacap customer purchases it
        public byte Ssc { get => _ssc; set => _ssc = value; }

        /// <summary>
        /// Cmeth is one byte at 602, which puts the Dru date at 603.
        /// </summary>
        [FieldOffset(602)] private byte _cmeth;             // crewcut method
        public byte Cmeth { get => _cmeth; set => _cmeth = value; }

        [FieldOffset(603)] private Date2 _dru;              // date product was released/become effective form scm PoV
        public Date2 Dru { get => _dru; set => _dru = value; }

        /// <summary>
        /// Trcsmp is one byte at 606, right after the three bytes of Dru.
        /// </summary>
        [FieldOffset(606)] private byte _trcsmp;            // swatch sample threadcount
        public byte Trcsmp { get => _trcsmp; set => _trcsmp = value; }

        /// <summary>
        /// Waste is a byte, so it can hold up to 255. The setter does not hold it to 100.
        /// </summary>
        [FieldOffset(607)] private byte _waste;             // percentage wastage associated with this item PoV
        public byte Waste { get => _waste; set => _waste = value; }

        /// <summary>
        /// Sp2 takes the last 416 bytes: 608 + 416 = 1024 fills the declared size exactly. Any new
        /// field must take its bytes from here.
        /// </summary>
        [FieldOffset(608)] private fixed byte _sp2[416];                // 'V' Spare to 1024
        public Span<byte> Sp2 { get => MemoryMarshal.CreateSpan<byte>(ref _sp2[0], 416); }

        /// <summary>
        /// This is a 60-byte union: Ppi and qbp both start at offset 0, so they are two views of
        /// the same bytes. Writing through one changes what the other reads.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 60)]
        public struct TXAC_STK0_U2
        {
            /// <summary>
            /// Ppi covers all 60 bytes of the union as one raw block.
            /// </summary>
            [FieldOffset(0)] private fixed byte _ppi[60];
            public Span<byte> Ppi { get => MemoryMarshal.CreateSpan<byte>(ref _ppi[0], 60); }

            /// <summary>
            /// qbp lays the first 41 bytes out as separate sub-fields over the same storage that
            /// Ppi covers.
            /// </summary>
            [FieldOffset(0)] public TXAC_STK0_U2_QBP qbp;

            /// <summary>
            /// Sub-fields alternate between 5-byte and 4-byte widths: Qb1 at 0, then each Qp n at
            /// 5, 14, 23 and 32, followed by its Qb n at 9, 18, 27 and 36. The last one, Qb5, ends
            /// at 40. Bytes 41 to 59 of the union fall outside this struct and can be reached only
            /// through Ppi.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size = 41)]
            public struct TXAC_STK0_U2_QBP
            {
                /// <summary>
                /// Qb1 covers bytes 0 to 4 of the union and has no 4-byte partner before it.
                /// </summary>
                [FieldOffset(0)] private fixed byte _qb1[5];
                public Span<byte> Qb1 { get => MemoryMarshal.CreateSpan<byte>(ref _qb1[0], 5); }

                /// <summary>
                /// Qp2 covers 5 to 8. Each 4-byte Qp field is followed directly by the 5-byte Qb
                /// field with the same number.
                /// </summary>
                [FieldOffset(5)] private fixed byte _qp2[4];
                public Span<byte> Qp2 { get => MemoryMarshal.CreateSpan<byte>(ref _qp2[0], 4); }

                [FieldOffset(9)] private fixed byte _qb2[5];
                public Span<byte> Qb2 { get => MemoryMarshal.CreateSpan<byte>(ref _qb2[0], 5); }

                [FieldOffset(14)] private fixed byte _qp3[4];
                public Span<byte> Qp3 { get => MemoryMarshal.CreateSpan<byte>(ref _qp3[0], 4); }

                /// <summary>
                /// Qb3 covers 18 to 22, halfway through the alternating run.
                /// </summary>
                [FieldOffset(18)] private fixed byte _qb3[5];
                public Span<byte> Qb3 { get => MemoryMarshal.CreateSpan<byte>(ref _qb3[0], 5); }

                [FieldOffset(23)] private fixed byte _qp4[4];
                public Span<byte> Qp4 { get => MemoryMarshal.CreateSpan<byte>(ref _qp4[0], 4); }

                [FieldOffset(27)] private fixed byte _qb4[5];
                public Span<byte> Qb4 { get => MemoryMarshal.CreateSpan<byte>(ref _qb4[0], 5); }

                [FieldOffset(32)] private fixed byte _qp5[4];
                public Span<byte> Qp5 { get => MemoryMarshal.CreateSpan<byte>(ref _qp5[0], 4); }

                /// <summary>
                /// Qb5 covers 36 to 40, which is why the declared Size is 41 (36 + 5).
                /// </summary>
                [FieldOffset(36)] private fixed byte _qb5[5];
                public Span<byte> Qb5 { get => MemoryMarshal.CreateSpan<byte>(ref _qb5[0], 5); }
            }
        }
    }
}
