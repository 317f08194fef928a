/*
 * Defines four fixed-size binary record layouts of 64, 256, 256 and 128 bytes, with every field
 * pinned to an explicit byte offset so that each struct matches a byte image of exactly that size.
 * Scalar fields are read and written through plain properties. Fixed-length character and padding
 * areas are exposed as spans created over the first byte of a sized buffer struct, so writes
 * through a span land directly in the struct's own storage. Two records pack two boolean flags
 * into one shared byte through the Bit helpers. The 128-byte log record holds a five-byte union
 * whose two views overlap at the same offset.
 */
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Lorlemex.ServiceLayer.Entities.Accounts
{
#pragma warning disable 
    #region TXAC_TRQ0

    /// <summary>
    /// original TXAC_TRQ0
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal struct TXAC_TRQ0
    {
        /// <summary>
        /// Count Of Requests                          COMP U32
        /// </summary>
        #region Bno
        [FieldOffset(0)]
        private uint _bno;
        /// <summary>
        /// Reads and writes the four bytes at offset 0 as a native uint field, so its bytes are
        /// taken in the machine's byte order with no conversion.
        /// </summary>
        public uint Bno
        {
            get
            {
                return this._bno;
            }
            set
            {
                this._bno = value;
            }
        }
        #endregion

        /// <summary>
        /// System User Name                           SIV  S( 9) CHAR
        /// </summary>
        #region Sir
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        public struct SirBuffer { public byte FixedElementField; }
        /// <summary>
        /// Sir occupies offsets 4 through 13. The buffer struct names only its first byte, and its
        /// Size of 10 reserves the other nine, which can only be reached through the span.
        /// </summary>
        [FieldOffset(4)]
        private SirBuffer _sir;
        #endregion
        /// <summary>
        /// No setter is needed, because the returned span writes straight into the struct's bytes.
        /// To store a shorter value, copy it in and fill the remaining bytes yourself, since
        /// nothing here pads or clears the area.
        /// </summary>
        public System.Span<byte> Sir
        {
            get
            {
                // CreateSpan does not check the count against the buffer, so the 10 here must
                // equal SirBuffer's Size. A count of 11 would also expose Frm at offset 14.
                return MemoryMarshal.CreateSpan(ref this._sir.FixedElementField, 10);
            }
        }
        #endregion

        /// <summary>
        /// Type Of Request                            SIV  C( 1) CHAR
        /// </summary>
        #region Frm
        [FieldOffset(14)]
        private byte _frm;
        /// <summary>
        /// Frm is the single byte at 14, directly after Sir's ten bytes (4 + 10 = 14). Lto follows
        /// at 15, so the two one-byte codes are adjacent.
        /// </summary>
        public byte Frm
        {
            get
            {
                return this._frm;
            }
            set
            {
                this._frm = value;
            }
        }
        #endregion
        /// <summary>
        ///  Log Type Of Request                        SIV  C( 1) CHAR
        /// </summary>
        #region Lto
        [FieldOffset(15)]
        private byte _lto;
        public byte Lto
        {
            get
            {
                return this._lto;
            }
            set
            {
                this._lto = value;
            }
        }
        #endregion
        /// <summary>
        /// Original Request Number                    SIV  S( 5) CHAR
        /// </summary>
        #region Orq
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct OrqBuffer { public byte FixedElementField; }
        /// <summary>
        /// Orq covers 16 through 20 and Osq starts at 21, so the two five-byte areas touch. A span
        /// over either one stays inside its own field only while its count stays 5.
        /// </summary>
        [FieldOffset(16)]
        private OrqBuffer _orq;
        #endregion
        public System.Span<byte> Orq
        {
            get
            {
                // The count of 5 mirrors OrqBuffer's Size. Every byte-span getter in these records
                // follows this same rule: its count matches its buffer's Size.
                return MemoryMarshal.CreateSpan(ref this._orq.FixedElementField, 5);
            }
        }
        #endregion

        /// <summary>
        /// Original Schedule Number                   SIV  S( 5) CHAR
        /// </summary>
        #region Osq
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct OsqBuffer { public byte FixedElementField; }
        [FieldOffset(21)]
        private OsqBuffer _osq;
        #endregion
        public System.Span<byte> Osq
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._osq.FixedElementField, 5);
            }
        }
        #endregion

        /// <summary>
        /// System Date Request Made                   COMP PACKED DATE2
        /// </summary>
        #region Date
        [FieldOffset(26)]
        private Date2 _date;
        /// <summary>
        /// The Date2 value starts at 26 and the flag byte starts at 29, which leaves three bytes
        /// for it. A larger Date2 would overlap the flag byte.
        /// </summary>
        public Date2 Date
        {
            get
            {
                return this._date;
            }
            set
            {
                this._date = value;
            }
        }
        #endregion

        #region Flg_x
        /// <summary>
        /// Both Flg_0 and Flg_1 are stored in this one byte at offset 29, told apart only by the
        /// arguments 1 and 2 passed to the Bit helpers. A new flag needs an argument of its own, or
        /// it will share state with an existing one.
        /// </summary>
        [FieldOffset(29)]
        private byte _flg;
        /// <summary>
        /// State Status                             SIV UI01 BOOL
        /// </summary>
        public bool Flg_0
        {
            get
            {
                return Bit.IsSet(this._flg, 1);
            }
            set
            {
                // Bit.Set takes the field by ref, so the update is made to this struct's own byte.
                // Flg_1 is read from that same byte afterwards.
                Bit.Set(ref this._flg, 1, value);
            }
        }
        /// <summary>
        /// Log State Status                           SIV UI01 BOOL
        /// </summary>
        public bool Flg_1
        {
            get
            {
                return Bit.IsSet(this._flg, 2);
            }
            set
            {
                // Writes into the same byte as Flg_0, using the argument 2 instead of 1.
                Bit.Set(ref this._flg, 2, value);
            }
        }
        #endregion

        /// <summary>
        /// Original Job Number                        SIV  S( 6) CHAR
        /// </summary>
        #region Ono
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public struct OnoBuffer { public byte FixedElementField; }
        /// <summary>
        /// Ono holds six bytes, 30 through 35, and Sfq starts right after it at 36.
        /// </summary>
        [FieldOffset(30)]
        private OnoBuffer _ono;
        #endregion
        public System.Span<byte> Ono
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._ono.FixedElementField, 6);
            }
        }
        #endregion

        /// <summary>
        /// Original Application State                 SIV  S( 5) CHAR
        /// </summary>
        #region Sfq
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct SfqBuffer { public byte FixedElementField; }
        [FieldOffset(36)]
        private SfqBuffer _sfq;
        #endregion
        public System.Span<byte> Sfq
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sfq.FixedElementField, 5);
            }
        }
        #endregion

        #region F_bin
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct FBinBuffer { public byte FixedElementField; }
        /// <summary>
        /// F_bin at 41 and T_bin at 45 are each four bytes, but they are exposed as raw bytes and
        /// not as uint. Any numeric meaning and byte order is left to the caller.
        /// </summary>
        [FieldOffset(41)]
        private FBinBuffer _f_bin;
        public System.Span<byte> F_bin
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._f_bin.FixedElementField, 4);
            }
        }
        #endregion
        #region T_bin
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct TBinBuffer { public byte FixedElementField; }
        [FieldOffset(45)]
        private TBinBuffer _t_bin;
        public System.Span<byte> T_bin
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._t_bin.FixedElementField, 4);
            }
        }
        #endregion

        /// <summary>
        /// Rybp                                       SIV  S( 5) CHAR
        /// </summary>
        #region Rpq
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct RpqBuffer { public byte FixedElementField; }
        /// <summary>
        /// Rpq covers 49 through 53 and is the last data field before the padding.
        /// </summary>
        [FieldOffset(49)]
        private RpqBuffer _rpq;
        #endregion
        public System.Span<byte> Rpq
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._rpq.FixedElementField, 5);
            }
        }
        #endregion

        /// <summary>
        /// Default Padding                            DEF  S(10) CHAR
        /// </summary>
        #region Sp1
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        public struct Sp1Buffer { public byte FixedElementField; }
        /// <summary>
        /// The ten padding bytes run from 54 to 63 and end exactly at the declared Size of 64.
        /// Adding a field means moving or shrinking this area so that the record stays 64 bytes.
        /// </summary>
        [FieldOffset(54)]
        private Sp1Buffer _sp1;
        #endregion
        public System.Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp1.FixedElementField, 10);
            }
        }
        #endregion
    }

    #endregion
    #region TXAC_TSD0

    /// <summary>
    /// original TXAC_TSD0
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal struct TXAC_TSD0
    {
        /// <summary>
        /// Schedule Description                       SIV  S(30) CHAR
        /// </summary>
        #region Des
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 30)]
        public struct DesBuffer { public byte FixedElementField; }
        /// <summary>
        /// Des takes the first 30 bytes of the schedule record, so State at 30 and Schedtype at 31
        /// follow with no gap.
        /// </summary>
        [FieldOffset(0)]
        private DesBuffer _des;
        #endregion
        public System.Span<byte> Des
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._des.FixedElementField, 30);
            }
        }
        #endregion

        /// <summary>
        /// Schedule State                             SIV  C( 1) CHAR
        /// </summary>
        #region State
        [FieldOffset(30)]
        private byte _state;
        public byte State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        #endregion
        /// <summary>
        /// Schedule Type                              SIV  C( 1) CHAR
        /// </summary>
        #region Schedtype
        [FieldOffset(31)]
        private byte _schedtype;
        public byte Schedtype
        {
            get
            {
                return this._schedtype;
            }
            set
            {
                this._schedtype = value;
            }
        }
        #endregion

        /// <summary>
        /// Flags                                      SIV   UCHAR(8)
        /// </summary>
        #region Fb1_x
        [FieldOffset(32)]
        private byte _fb1;
        /// <summary>
        /// Flag Start Day Of Week                     SIV UI01 BOOL
        /// </summary>
        public bool Fb1_0
        {
            get
            {
                // Fb1_0 and Fb1_1 share the byte at 32 through the arguments 1 and 2, in the same
                // way as the two flags in the request record.
                return Bit.IsSet(this._fb1, 1);
            }
            set
            {
                Bit.Set(ref this._fb1, 1, value);
            }
        }
        /// <summary>
        /// Flag Start Day Of Month                    SIV UI01 BOOL
        /// </summary>
        public bool Fb1_1
        {
            get
            {
                return Bit.IsSet(this._fb1, 2);
            }
            set
            {
                // The change is made by ref to the shared byte, so it affects the storage that
                // Fb1_0 also reads.
                Bit.Set(ref this._fb1, 2, value);
            }
        }
        #endregion
        /// <summary>
        /// Magic5 Value                               SIV  U32 (4) UINT32
        /// </summary>
        #region Magic5_value
        [FieldOffset(33)]
        private uint _magic5_value;
        /// <summary>
        /// Magic5_value occupies bytes 33 through 36, right after the flag byte, so it does not
        /// start on a four-byte boundary. Explicit layout allows this for a value field, and the
        /// accessors simply move those four bytes.
        /// </summary>
        public uint Magic5_value
        {
            get
            {
                return this._magic5_value;
            }
            set
            {
                this._magic5_value = value;
            }
        }
        #endregion

        /// <summary>
        /// Default Padding                            DEF  S(219) CHAR
        /// </summary>
        #region Sp1
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 219)]
        public struct Sp1Buffer { public byte FixedElementField; }
        /// <summary>
        /// The 219 padding bytes start at 37 and end at the declared Size (37 + 219 = 256). Any
        /// field added before them has to take its bytes from this count.
        /// </summary>
        [FieldOffset(37)]
        private Sp1Buffer _sp1;
        #endregion
        public System.Span<byte> Sp1
        {
            get
            {
                // The count 219 must equal Sp1Buffer's Size, so the span covers every byte after
                // Magic5_value and nothing beyond the record.
                return MemoryMarshal.CreateSpan(ref this._sp1.FixedElementField, 219);
            }
        }
        #endregion
    }

    #endregion
    #region TXAC_TSK0

    /// <summary>
    /// original TXAC_TSK0
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal struct TXAC_TSK0
    {
        /// <summary>
        /// Task Instance Status                       SIV   UCHAR
        /// </summary>
        #region Status
        [FieldOffset(0)]
        private byte _status;
        /// <summary>
        /// Status, Type and Rtyp are single bytes at 0, 1 and 2, and the eight-byte Res area
        /// follows at 3.
        /// </summary>
        public byte Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        #endregion
        /// <summary>
        /// Task Type                                  SIV   UCHAR
        /// </summary>
        #region Type
        [FieldOffset(1)]
        private byte _type;
        public byte Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        #endregion
        /// <summary>
        /// Resource Type                              SIV   UCHAR
        /// </summary>
        #region Rtyp
        [FieldOffset(2)]
        private byte _rtyp;
        public byte Rtyp
        {
            get
            {
                return this._rtyp;
            }
            set
            {
                this._rtyp = value;
            }
        }
        #endregion

        /// <summary>
        /// Padding                                    SIV   S( 8) CHAR
        /// </summary>
        #region Res
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct ResBuffer { public byte FixedElementField; }
        /// <summary>
        /// Res runs from 3 to 10, so Start begins at 11.
        /// </summary>
        [FieldOffset(3)]
        private ResBuffer _res;
        #endregion
        public System.Span<byte> Res
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._res.FixedElementField, 8);
            }
        }
        #endregion

        /// <summary>
        /// Task Start Time                            COMP PACKED CLOCK
        /// </summary>
        #region Start
        [FieldOffset(11)]
        private Clock _start;
        /// <summary>
        /// The Clock at 11 is followed by Styp at 18, which leaves seven bytes. Every Clock field
        /// in these records gets a seven-byte slot, for example Dline from 73 to 80, Schend from 80
        /// to 87 and Schstart from 113 to 120.
        /// </summary>
        public Clock Start
        {
            get
            {
                return this._start;
            }
            set
            {
                this._start = value;
            }
        }
        #endregion
        /// <summary>
        /// Schedule Type                              SIV   UCHAR
        /// </summary>
        #region Styp
        [FieldOffset(18)]
        private byte _styp;
        public byte Styp
        {
            get
            {
                return this._styp;
            }
            set
            {
                this._styp = value;
            }
        }
        #endregion
        /// <summary>
        /// Elapsed Duration                           SIV   U32
        /// </summary>
        #region Edur
        [FieldOffset(19)]
        private uint _edur;
        /// <summary>
        /// Edur is a uint at 19 that ends at 22, and the one-byte Runits sits at 23. Like
        /// Magic5_value, it is not four-byte aligned.
        /// </summary>
        public uint Edur
        {
            get
            {
                return this._edur;
            }
            set
            {
                this._edur = value;
            }
        }
        #endregion
        /// <summary>
        /// Runits                                     SIV   UCHAR
        /// </summary>
        #region Runits
        [FieldOffset(23)]
        private byte _runits;
        public byte Runits
        {
            get
            {
                return this._runits;
            }
            set
            {
                this._runits = value;
            }
        }
        #endregion

        /// <summary>
        /// Task Description                           SIV  S(45) CHAR
        /// </summary>
        #region Des
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 45)]
        public struct DesBuffer { public byte FixedElementField; }
        /// <summary>
        /// The 45-byte description covers 24 through 68, so Rper starts at 69.
        /// </summary>
        [FieldOffset(24)]
        private DesBuffer _des;
        #endregion
        public System.Span<byte> Des
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._des.FixedElementField, 45);
            }
        }
        #endregion

        /// <summary>
        /// Task Period                                SIV   U32
        /// </summary>
        #region Rper
        [FieldOffset(69)]
        private uint _rper;
        /// <summary>
        /// Rper covers 69 through 72, and the Dline clock starts at 73.
        /// </summary>
        public uint Rper
        {
            get
            {
                return this._rper;
            }
            set
            {
                this._rper = value;
            }
        }
        #endregion
        /// <summary>
        /// Task Deadline                              COMP PACKED CLOCK
        /// </summary>
        #region Dline
        [FieldOffset(73)]
        private Clock _dline;
        public Clock Dline
        {
            get
            {
                return this._dline;
            }
            set
            {
                this._dline = value;
            }
        }
        #endregion
        /// <summary>
        /// Task Scheduled End                         COMP PACKED CLOCK
        /// </summary>
        #region Schend
        [FieldOffset(80)]
        private Clock _schend;
        public Clock Schend
        {
            get
            {
                return this._schend;
            }
            set
            {
                this._schend = value;
            }
        }
        #endregion
        /// <summary>
        /// Work Done                                  SIV   U32
        /// </summary>
        #region Wdone
        [FieldOffset(87)]
        private uint _wdone;
        /// <summary>
        /// Wdone covers 87 through 90, and the Pred array begins at 91.
        /// </summary>
        public uint Wdone
        {
            get
            {
                return this._wdone;
            }
            set
            {
                this._wdone = value;
            }
        }
        #endregion

        /// <summary>
        /// Dependency Pred                            SIV  U32 (20) UINT32
        /// </summary>
        #region Pred
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public struct PredBuffer { public uint FixedElementField; }
        [FieldOffset(91)]
        private PredBuffer _pred;
        #endregion
        /// <summary>
        /// The span is typed as uint, so its count is in elements, not bytes. Five elements of
        /// four bytes each give the buffer's Size of 20, up to Atyp at 111. The first element
        /// starts at the odd offset 91.
        /// </summary>
        public System.Span<uint> Pred
        {
            get
            {
                // Unlike the byte spans in these records, this count is 5 elements. A count of 20
                // would cover 80 bytes, from 91 to 170, running past Atyp, Wtyp, Schstart and Call
                // into the padding.
                return MemoryMarshal.CreateSpan(ref this._pred.FixedElementField, 5);
            }
        }
        #endregion

        /// <summary>
        /// Advance Type                               SIV   UCHAR
        /// </summary>
        #region Atyp
        [FieldOffset(111)]
        private byte _atyp;
        /// <summary>
        /// Atyp at 111 and Wtyp at 112 are single bytes placed right after the last Pred element.
        /// </summary>
        public byte Atyp
        {
            get
            {
                return this._atyp;
            }
            set
            {
                this._atyp = value;
            }
        }
        #endregion
        /// <summary>
        /// Wait Type                                  SIV   UCHAR
        /// </summary>
        #region Wtyp
        [FieldOffset(112)]
        private byte _wtyp;
        public byte Wtyp
        {
            get
            {
                return this._wtyp;
            }
            set
            {
                this._wtyp = value;
            }
        }
        #endregion

        /// <summary>
        /// Schedule Start                             COMP PACKED CLOCK
        /// </summary>
        #region Schstart
        [FieldOffset(113)]
        private Clock _schstart;
        public Clock Schstart
        {
            get
            {
                return this._schstart;
            }
            set
            {
                this._schstart = value;
            }
        }
        #endregion
        /// <summary>
        /// Original Call                              SIV   U32
        /// </summary>
        #region Call
        [FieldOffset(120)]
        private uint _call;
        /// <summary>
        /// Call covers 120 through 123 and is the last data field before the 132 padding bytes.
        /// </summary>
        public uint Call
        {
            get
            {
                return this._call;
            }
            set
            {
                this._call = value;
            }
        }
        #endregion

        /// <summary>
        /// Default Padding                            DEF  S(132) CHAR
        /// </summary>
        #region Sp1
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 132)]
        public struct Sp1Buffer { public byte FixedElementField; }
        [FieldOffset(124)]
        private Sp1Buffer _sp1;
        #endregion
        public System.Span<byte> Sp1
        {
            get
            {
                // The 132 bytes starting at 124 end at the declared Size (124 + 132 = 256), so
                // this span covers the whole tail of the task record.
                return MemoryMarshal.CreateSpan(ref this._sp1.FixedElementField, 132);
            }
        }
        #endregion
    }

    #endregion
    #region TXAC_TSL0

    /// <summary>
    /// original TXAC_TSL0
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal struct TXAC_TSL0
    {
        /// <summary>
        /// Type Of Log                                SIV   C( 1) CHAR
        /// </summary>
        #region Type
        [FieldOffset(0)]
        private byte _type;
        public byte Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        #endregion
        /// <summary>
        /// Log Resource Type                          SIV   C( 1) CHAR
        /// </summary>
        #region Rtyp
        [FieldOffset(1)]
        private byte _rtyp;
        /// <summary>
        /// Rtyp sits at offset 1 here but at 2 in the task record, and Start sits at 18 here but at
        /// 11 there. Fields with matching names do not line up between these two records, so bytes
        /// cannot be copied across by offset.
        /// </summary>
        public byte Rtyp
        {
            get
            {
                return this._rtyp;
            }
            set
            {
                this._rtyp = value;
            }
        }
        #endregion

        /// <summary>
        /// Padding                                    SIV   S( 8) CHAR
        /// </summary>
        #region Res
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct ResBuffer { public byte FixedElementField; }
        [FieldOffset(2)]
        private ResBuffer _res;
        #endregion
        /// <summary>
        /// The eight Res bytes run from 2 to 9, and Rinst starts at 10.
        /// </summary>
        public System.Span<byte> Res
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._res.FixedElementField, 8);
            }
        }
        #endregion

        /// <summary>
        /// Resource Instance No                       SIV   U32
        /// </summary>
        #region Rinst
        [FieldOffset(10)]
        private uint _rinst;
        /// <summary>
        /// Rinst covers 10 through 13 and Tskid covers 14 through 17. Both are native uints at
        /// unaligned offsets.
        /// </summary>
        public uint Rinst
        {
            get
            {
                return this._rinst;
            }
            set
            {
                this._rinst = value;
            }
        }
        #endregion
        /// <summary>
        /// Task Identifier                            SIV   U32
        /// </summary>
        #region Tskid
        [FieldOffset(14)]
        private uint _tskid;
        public uint Tskid
        {
            get
            {
                return this._tskid;
            }
            set
            {
                this._tskid = value;
            }
        }
        #endregion
        /// <summary>
        /// Task Start Time                            COMP PACKED CLOCK
        /// </summary>
        #region Start
        [FieldOffset(18)]
        private Clock _start;
        /// <summary>
        /// Start takes the seven-byte clock slot from 18 to 24, so Dur begins at 25.
        /// </summary>
        public Clock Start
        {
            get
            {
                return this._start;
            }
            set
            {
                this._start = value;
            }
        }
        #endregion
        /// <summary>
        /// Task Duration                              SIV   U32
        /// </summary>
        #region Dur
        [FieldOffset(25)]
        private uint _dur;
        /// <summary>
        /// Dur covers 25 through 28 and is followed by Runits at 29. This is the same
        /// duration-then-units order as Edur and Runits in the task record.
        /// </summary>
        public uint Dur
        {
            get
            {
                return this._dur;
            }
            set
            {
                this._dur = value;
            }
        }
        #endregion
        /// <summary>
        /// Duration Units                             SIV   UCHAR
        /// </summary>
        #region Runits
        [FieldOffset(29)]
        private byte _runits;
        public byte Runits
        {
            get
            {
                return this._runits;
            }
            set
            {
                this._runits = value;
            }
        }
        #endregion
        /// <summary>
        /// Task Period                                SIV   U32
        /// </summary>
        #region Rper
        [FieldOffset(30)]
        private uint _rper;
        public uint Rper
        {
            get
            {
                return this._rper;
            }
            set
            {
                this._rper = value;
            }
        }
        #endregion
        /// <summary>
        /// Role Id                                    SIV   U32
        /// </summary>
        #region Role_id
        [FieldOffset(34)]
        private uint _role_id;
        /// <summary>
        /// Role_id covers 34 through 37, just before the two one-byte codes at 38 and 39.
        /// </summary>
        public uint Role_id
        {
            get
            {
                return this._role_id;
            }
            set
            {
                this._role_id = value;
            }
        }
        #endregion

        /// <summary>
        /// Advance Type                               SIV   UCHAR
        /// </summary>
        #region Atyp
        [FieldOffset(38)]
        private byte _atyp;
        public byte Atyp
        {
            get
            {
                return this._atyp;
            }
            set
            {
                this._atyp = value;
            }
        }
        #endregion
        /// <summary>
        /// Wait Type                                  SIV   UCHAR
        /// </summary>
        #region Wtyp
        [FieldOffset(39)]
        private byte _wtyp;
        public byte Wtyp
        {
            get
            {
                return this._wtyp;
            }
            set
            {
                this._wtyp = value;
            }
        }
        #endregion

        /// <summary>
        /// Task Short Description                     SIV  S(61) CHAR
        /// </summary>
        #region Des
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 61)]
        public struct DesBuffer { public byte FixedElementField; }
        /// <summary>
        /// The 61-byte description covers 40 through 100, so the union starts at 101.
        /// </summary>
        [FieldOffset(40)]
        private DesBuffer _des;
        #endregion
        public System.Span<byte> Des
        {
            get
            {
                // The count 61 must match DesBuffer's Size. One more byte would expose the first
                // byte of the union.
                return MemoryMarshal.CreateSpan(ref this._des.FixedElementField, 61);
            }
        }
        #endregion

        /// <summary>
        /// The union takes bytes 101 through 105. Nothing in this struct stores which of its two
        /// views holds the current data, so the caller must decide that from other fields.
        /// </summary>
        [FieldOffset(101)]
        public TXAC_TSL0_U u;
        /// <summary>
        /// A Size of 5 fits each view exactly: one byte at 0 plus a uint at 1.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 5)]
        public struct TXAC_TSL0_U
        {
            /// <summary>
            /// if (TSL_PROGRESS)                          SIV  S(5) STRUCT     
            /// Percent Complete                           SIV   UCHAR
            /// Estimated Time Complete                    SIV   U32
            /// </summary>
            #region progress
            [FieldOffset(0)]
            public TXAC_TSL0_U_PROGRESS progress;
            /// <summary>
            /// Both progress and task are placed at offset 0 of the union, so they share the same
            /// five bytes, and writing through one changes what the other reads.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size = 5)]
            public struct TXAC_TSL0_U_PROGRESS
            {
                /// <summary>
                /// Percent Complete                           SIV   UCHAR
                /// </summary>
                #region Epc
                [FieldOffset(0)]
                private byte _epc;
                public byte Epc
                {
                    get
                    {
                        return this._epc;
                    }
                    set
                    {
                        this._epc = value;
                    }
                }
                #endregion
                /// <summary>
                /// Estimated Time Complete                    SIV   U32
                /// </summary>
                #region Etc
                [FieldOffset(1)]
                private uint _etc;
                /// <summary>
                /// Etc is the uint at bytes 1 through 4 of the union, and so at 102 through 105 of
                /// the record.
                /// </summary>
                public uint Etc
                {
                    get
                    {
                        return this._etc;
                    }
                    set
                    {
                        this._etc = value;
                    }
                }
                #endregion
            }
            #endregion
            /// <summary>
            /// if (TSL_TASKEV)                            SIV  S(5) STRUCT     
            /// Duplicate Of Log                           SIV   UCHAR
            /// Scheduled Task Id                          SIV   U32
            /// </summary>
            #region task
            [FieldOffset(0)]
            public TXAC_TSL0_U_TASK task;
            /// <summary>
            /// Res overlays Epc and Schedule_id overlays Etc byte for byte. For example, setting
            /// task.Schedule_id to 7 makes progress.Etc read 7 as well.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size = 5)]
            public struct TXAC_TSL0_U_TASK
            {
                /// <summary>
                /// Duplicate Of Log                           SIV   UCHAR
                /// </summary>
                #region Res
                [FieldOffset(0)]
                private byte _res;
                public byte Res
                {
                    get
                    {
                        return this._res;
                    }
                    set
                    {
                        this._res = value;
                    }
                }
                #endregion
                /// <summary>
                /// Scheduled Task Id                          SIV   U32
                /// </summary>
                #region Schedule_id
                [FieldOffset(1)]
                private uint _schedule_id;
                /// <summary>
                /// Because it shares its bytes with progress.Etc, this value is only meaningful
                /// when the task view is the one in use.
                /// </summary>
                public uint Schedule_id
                {
                    get
                    {
                        return this._schedule_id;
                    }
                    set
                    {
                        this._schedule_id = value;
                    }
                }
                #endregion
            }
            #endregion 
        }

        /// <summary>
        /// Amended                                    COMP PACKED CLOCK
        /// </summary>
        #region Amended
        [FieldOffset(106)]
        private Clock _amended;
        /// <summary>
        /// Amended takes the seven-byte clock slot from 106 to 112, directly after the union.
        /// </summary>
        public Clock Amended
        {
            get
            {
                return this._amended;
            }
            set
            {
                this._amended = value;
            }
        }
        #endregion

        /// <summary>
        /// Default Padding                            DEF  S( 8) CHAR
        /// </summary>
        #region Sp1
        #region unsafe
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public struct Sp1Buffer { public byte FixedElementField; }
        /// <summary>
        /// Unlike the other records, the padding here is not at the end. These eight bytes, 113
        /// through 120, sit between Amended and Created.
        /// </summary>
        [FieldOffset(113)]
        private Sp1Buffer _sp1;
        #endregion
        public System.Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp1.FixedElementField, 8);
            }
        }
        #endregion
        
        /// <summary>
        /// Log Date                                   COMP PACKED CLOCK
        /// </summary>
        #region Created
        [FieldOffset(121)]
        private Clock _created;
        /// <summary>
        /// Created is the last field, from 121 to 127, and it fills the record exactly to the
        /// declared Size of 128.
        /// </summary>
        public Clock Created
        {
            get
            {
                return this._created;
            }
            set
            {
                this._created = value;
            }
        }
        #endregion
    }

    #endregion

#pragma warning restore
}
