/*
 * Fixes every field of a 512-byte value at an explicit byte offset, packed back to back with no
 * padding, and exposes each one by name. Scalar fields (byte, ushort, uint, Date2, Time, Clock)
 * are private backing fields behind plain get/set properties. Fixed-length byte fields are small
 * sequential structs whose Size reserves the full width; a property turns their first byte into a
 * Span<byte> of that width. Flag bytes are split into bool properties that pass the byte and a
 * one-bit mask to Bit.IsSet and Bit.Set. Bytes 84 to 102 form the union u1, where three 19-byte
 * views share the same storage.
 */
using System;
using System.Buffers;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    // Length 512
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal struct TXAC_STR0
    {
        /// <summary>
        /// First field, at byte 0. DrfBuffer is six bytes wide, so it owns bytes 0–5 and the next
        /// field starts at 6. Every FieldOffset below follows the same rule: each offset equals the
        /// previous offset plus the previous field's width. Changing any width therefore means
        /// shifting every later offset. Explicit layout does not reject overlapping offsets, so a
        /// missed shift makes two fields share bytes without any error.
        /// </summary>
        [FieldOffset(0)]
        private DrfBuffer _drf;
        /// <summary>
        /// Returns a six-byte view that starts at the buffer's only declared byte. The span aliases
        /// this instance's storage, so writing through it changes the struct in place. A span taken
        /// from a copy of the struct (for example a value read out of an array or a property)
        /// changes only that copy. No length, content or encoding check is applied; callers get the
        /// raw bytes.
        /// </summary>
        public Span<byte> Drf
        {
            get
            {
                // The length 6 must equal DrfBuffer's Size. A larger number would let the span run
                // on into _ttp, _rci and _orq. A smaller one would hide the tail of the field.
                return MemoryMarshal.CreateSpan(ref _drf.FixedElementField, 6);
            }
        }
        /// <summary>
        /// Declares a single byte, but Size = 6 makes the runtime reserve six. The other five bytes
        /// exist only as memory behind FixedElementField and are reached only through the span
        /// above. Every *Buffer type in this file follows this pattern, with Size set to the
        /// field's width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DrfBuffer
        {
            /// <summary>
            /// In this file it is used only as the by-ref start point handed to
            /// MemoryMarshal.CreateSpan. Its own value is just the first byte of the field.
            /// </summary>
            public byte FixedElementField;
        }
        /// <summary>
        /// Two single bytes sit at offsets 6 and 7, between the two buffers. A byte field needs no
        /// alignment, so it can go at any offset in the packed layout.
        /// </summary>
        [FieldOffset(6)]
        private byte _ttp;
        public byte Ttp
        {
            get
            {
                return _ttp;
            }

            set
            {
                _ttp = value;
            }
        }

        /// <summary>
        /// Offset 7 is the last byte before _orq at 8. _rci is the only field in that slot.
        /// </summary>
        [FieldOffset(7)]
        private byte _rci;
        public byte Rci
        {
            get
            {
                return _rci;
            }

            set
            {
                _rci = value;
            }
        }

        /// <summary>
        /// Bytes 8–12. It is followed directly by _osq at 13–17, which has the same five-byte
        /// shape.
        /// </summary>
        [FieldOffset(8)]
        private OrqBuffer _orq;
        /// <summary>
        /// Same span pattern as Drf. The length here is 5, matching OrqBuffer's Size, so the view
        /// stops just before _osq.
        /// </summary>
        public Span<byte> Orq
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _orq.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct OrqBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 13–17. It ends right before the two-byte _sno at 18.
        /// </summary>
        [FieldOffset(13)]
        private OsqBuffer _osq;
        public Span<byte> Osq
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _osq.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct OsqBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 18–19. The property copies the field as is, so the two bytes are in the machine's
        /// native byte order. For example, on a little-endian machine the stored bytes 0x34, 0x12
        /// read back as 0x1234. Code that builds this record from raw bytes must use that same
        /// order.
        /// </summary>
        [FieldOffset(18)]
        private ushort _sno;
        /// <summary>
        /// A plain pass-through property with no range check. Any ushort from 0 to 65535 is stored
        /// unchanged.
        /// </summary>
        public ushort Sno
        {
            get
            {
                return _sno;
            }

            set
            {
                _sno = value;
            }
        }

        /// <summary>
        /// One byte at offset 20 that carries eight separate flags. Flg_0 to Flg_7 each pass the
        /// mask 1 &lt;&lt; n, where n is the suffix. For example, Flg_5 uses 1 &lt;&lt; 5 = 32. All
        /// eight masks of this byte have a property.
        /// </summary>
        [FieldOffset(20)]
        private byte _flg;
        /// <summary>
        /// The getter hands the whole byte and mask 1 to Bit.IsSet. The setter passes _flg by ref
        /// together with the mask and value. That lets Bit.Set change the byte inside this struct
        /// rather than in a temporary copy.
        /// </summary>
        public bool Flg_0
        {
            get
            {
                return Bit.IsSet(_flg, 1);
            }

            // The by-ref argument only changes the stored byte if this struct is itself a
            // variable. Setting Flg_0 on a copy leaves the original record's flag byte untouched.
            set
            {
                Bit.Set(ref _flg, 1, value);
            }
        }

        /// <summary>
        /// Mask 2 is bit 1 of the same byte. It shares _flg with the other seven flags, so they all
        /// live or die with that one byte.
        /// </summary>
        public bool Flg_1
        {
            get
            {
                return Bit.IsSet(_flg, 2);
            }

            set
            {
                Bit.Set(ref _flg, 2, value);
            }
        }

        public bool Flg_2
        {
            get
            {
                return Bit.IsSet(_flg, 4);
            }

            set
            {
                Bit.Set(ref _flg, 4, value);
            }
        }

        public bool Flg_3
        {
            get
            {
                return Bit.IsSet(_flg, 8);
            }

            set
            {
                Bit.Set(ref _flg, 8, value);
            }
        }

        public bool Flg_4
        {
            get
            {
                return Bit.IsSet(_flg, 16);
            }

            set
            {
                Bit.Set(ref _flg, 16, value);
            }
        }

        public bool Flg_5
        {
            get
            {
                return Bit.IsSet(_flg, 32);
            }

            set
            {
                Bit.Set(ref _flg, 32, value);
            }
        }

        public bool Flg_6
        {
            get
            {
                return Bit.IsSet(_flg, 64);
            }

            set
            {
                Bit.Set(ref _flg, 64, value);
            }
        }

        /// <summary>
        /// Mask 128 is the top bit of _flg. After this property the flag byte is fully mapped, and
        /// the next field begins at 21.
        /// </summary>
        public bool Flg_7
        {
            get
            {
                return Bit.IsSet(_flg, 128);
            }

            set
            {
                Bit.Set(ref _flg, 128, value);
            }
        }
        /// <summary>
        /// The layout leaves three bytes for Date2 here (21–23), because the next field starts at
        /// 24. The same three-byte slot is used for every Date2 in this struct. If Date2 were wider
        /// than three bytes, it would overlap _ptr.
        /// </summary>
        [FieldOffset(21)]
        private Date2 _tdt;
        public Date2 Tdt
        {
            get
            {
                return _tdt;
            }

            set
            {
                _tdt = value;
            }
        }

        /// <summary>
        /// Bytes 24–25, directly after the Date2 slot.
        /// </summary>
        [FieldOffset(24)]
        private ushort _ptr;
        public ushort Ptr
        {
            get
            {
                return _ptr;
            }

            set
            {
                _ptr = value;
            }
        }

        /// <summary>
        /// Bytes 26–27. It is followed by another Date2 slot at 28–30.
        /// </summary>
        [FieldOffset(26)]
        private ushort _xstk;
        public ushort Xstk
        {
            get
            {
                return _xstk;
            }

            set
            {
                _xstk = value;
            }
        }

        /// <summary>
        /// Second Date2 slot, bytes 28–30. The next field starts at 31, so this slot is also three
        /// bytes.
        /// </summary>
        [FieldOffset(28)]
        private Date2 _dod;
        public Date2 Dod
        {
            get
            {
                return _dod;
            }

            set
            {
                _dod = value;
            }
        }

        /// <summary>
        /// Bytes 31–36. This six-byte field is followed by three single bytes at 37, 38 and 39.
        /// </summary>
        [FieldOffset(31)]
        private PdnBuffer _pdn;
        public Span<byte> Pdn
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pdn.FixedElementField, 6);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct PdnBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Single bytes at 37, 38 and 39 (_sgd, _ocsg, _osc). Each is a plain pass-through property
        /// with no range check, so any value 0–255 is kept as is.
        /// </summary>
        [FieldOffset(37)]
        private byte _sgd;
        public byte Sgd
        {
            get
            {
                return _sgd;
            }

            set
            {
                _sgd = value;
            }
        }

        [FieldOffset(38)]
        private byte _ocsg;
        public byte Ocsg
        {
            get
            {
                return _ocsg;
            }

            set
            {
                _ocsg = value;
            }
        }

        /// <summary>
        /// Last single byte of that run. The two-byte _opgc buffer follows at 40–41.
        /// </summary>
        [FieldOffset(39)]
        private byte _osc;
        public byte Osc
        {
            get
            {
                return _osc;
            }

            set
            {
                _osc = value;
            }
        }

        /// <summary>
        /// Bytes 40–41, read only through a two-byte span.
        /// </summary>
        [FieldOffset(40)]
        private OpgcBuffer _opgc;
        public Span<byte> Opgc
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _opgc.FixedElementField, 2);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct OpgcBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 42–43, stored in native byte order like _sno.
        /// </summary>
        [FieldOffset(42)]
        private ushort _cdax;
        public ushort Cdax
        {
            get
            {
                return _cdax;
            }

            set
            {
                _cdax = value;
            }
        }

        /// <summary>
        /// Bytes 44–48. It is followed by the ten-byte _jno at 49–58.
        /// </summary>
        [FieldOffset(44)]
        private TcpBuffer _tcp;
        public Span<byte> Tcp
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _tcp.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TcpBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 49–58. The span below has length 10, matching JnoBuffer's Size.
        /// </summary>
        [FieldOffset(49)]
        private JnoBuffer _jno;
        public Span<byte> Jno
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _jno.FixedElementField, 10);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct JnoBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 59–60. It is followed by five single bytes at 61 to 65.
        /// </summary>
        [FieldOffset(59)]
        private BnoBuffer _bno;
        public Span<byte> Bno
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _bno.FixedElementField, 2);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct BnoBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Offset 61 begins a run of single bytes through 65: _sln, _lcd, _trflc, _mrpst and
        /// _mrptt.
        /// </summary>
        [FieldOffset(61)]
        private byte _sln;
        public byte Sln
        {
            get
            {
                return _sln;
            }

            set
            {
                _sln = value;
            }
        }

        [FieldOffset(62)]
        private byte _lcd;
        public byte Lcd
        {
            get
            {
                return _lcd;
            }

            set
            {
                _lcd = value;
            }
        }

        [FieldOffset(63)]
        private byte _trflc;
        public byte Trflc
        {
            get
            {
                return _trflc;
            }

            set
            {
                _trflc = value;
            }
        }

        /// <summary>
        /// Offset 64, the fourth byte of that run. The single bytes here need no alignment, so they
        /// pack without gaps.
        /// </summary>
        [FieldOffset(64)]
        private byte _mrpst;
        public byte Mrpst
        {
            get
            {
                return _mrpst;
            }

            set
            {
                _mrpst = value;
            }
        }

        [FieldOffset(65)]
        private byte _mrptt;
        public byte Mrptt
        {
            get
            {
                return _mrptt;
            }

            set
            {
                _mrptt = value;
            }
        }

        /// <summary>
        /// Bytes 66–71, after which the two-byte _bseq sits at 72–73.
        /// </summary>
        [FieldOffset(66)]
        private MrppdBuffer _mrppd;
        public Span<byte> Mrppd
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _mrppd.FixedElementField, 6);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct MrppdBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 72–73, native byte order.
        /// </summary>
        [FieldOffset(72)]
        private ushort _bseq;
        public ushort Bseq
        {
            get
            {
                return _bseq;
            }

            set
            {
                _bseq = value;
            }
        }

        /// <summary>
        /// Third Date2 slot, bytes 74–76. The single byte _ctype at 77 follows it.
        /// </summary>
        [FieldOffset(74)]
        private Date2 _kitrd;
        public Date2 Kitrd
        {
            get
            {
                return _kitrd;
            }

            set
            {
                _kitrd = value;
            }
        }

        /// <summary>
        /// Offset 77, between the Date2 slot and the six-byte _opw.
        /// </summary>
        [FieldOffset(77)]
        private byte _ctype;
        public byte Ctype
        {
            get
            {
                return _ctype;
            }

            set
            {
                _ctype = value;
            }
        }

        /// <summary>
        /// Bytes 78–83. This is the last fixed field before the union at 84.
        /// </summary>
        [FieldOffset(78)]
        private OpwBuffer _opw;
        public Span<byte> Opw
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _opw.FixedElementField, 6);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct OpwBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// A public field, not a property, so callers change the bytes directly through chained
        /// access. For example, s.u1.op.Ads = d writes into s itself when s is a variable, because
        /// every step is a field of the same storage. It spans bytes 84–102 (19 bytes) and ends
        /// right before _mjs at 103.
        /// </summary>
        [FieldOffset(84)]
        public TXAC_STR0_U1 u1;
        /// <summary>
        /// All three members sit at FieldOffset(0) and each is 19 bytes wide, so they are
        /// alternative readings of the same bytes. Writing through one view changes what the other
        /// two return. Nothing inside u1 records which view was written last.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 19)]
        public struct TXAC_STR0_U1
        {
            /// <summary>
            /// View one over the union bytes. Its offsets, like those of op and w_ord, are counted
            /// from the start of u1, not from the start of the record.
            /// </summary>
            [FieldOffset(0)]
            public TXAC_STR0_U1_MALLOC malloc;
            /// <summary>
            /// Four buffers back to back: Qtyc 0–4, Qtyw 5–9, Qtyu 10–14 and Spr 15–18. In record
            /// terms these are bytes 84–88, 89–93, 94–98 and 99–102.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size = 19)]
            public struct TXAC_STR0_U1_MALLOC
            {
                /// <summary>
                /// Qtyc covers union bytes 0–4. In op these are Ads and the first byte of Ats; in
                /// w_ord they are all of Qtymd.
                /// </summary>
                [FieldOffset(0)]
                private QtycBuffer _qtyc;
                public Span<byte> Qtyc
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _qtyc.FixedElementField, 5);
                    }
                }
                [StructLayout(LayoutKind.Sequential, Size = 5)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct QtycBuffer
                {
                    public byte FixedElementField;
                }
                /// <summary>
                /// Qtyw covers union bytes 5–9. Writing it also changes w_ord.Pdep (5–6),
                /// w_ord.Area (7–8) and op.Adr plus op.Atr.
                /// </summary>
                [FieldOffset(5)]
                private QtywBuffer _qtyw;
                public Span<byte> Qtyw
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _qtyw.FixedElementField, 5);
                    }
                }
                [StructLayout(LayoutKind.Sequential, Size = 5)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct QtywBuffer
                {
                    public byte FixedElementField;
                }
                /// <summary>
                /// Qtyu covers union bytes 10–14. These are the same bytes as op.Adc and op.Atc.
                /// </summary>
                [FieldOffset(10)]
                private QtyuBuffer _qtyu;
                public Span<byte> Qtyu
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _qtyu.FixedElementField, 5);
                    }
                }
                [StructLayout(LayoutKind.Sequential, Size = 5)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct QtyuBuffer
                {
                    public byte FixedElementField;
                }
                /// <summary>
                /// Spr covers the last four union bytes, 15–18 (record 99–102). op.Ottd occupies
                /// exactly the same four bytes.
                /// </summary>
                [FieldOffset(15)]
                private SprBuffer _spr;
                public Span<byte> Spr
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _spr.FixedElementField, 4);
                    }
                }
                /// <summary>
                /// This SprBuffer is nested in TXAC_STR0_U1_MALLOC and is four bytes wide. The
                /// SprBuffer inside TXAC_STR0_U1_W_ORD is a separate type of only two bytes;
                /// nesting keeps the two names from clashing. For example, malloc.Spr covers union
                /// bytes 15–18 (record 99–102), while w_ord.Spr covers only 17–18 (record 101–102).
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 4)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct SprBuffer
                {
                    public byte FixedElementField;
                }
            }
            /// <summary>
            /// View two over the same 19 bytes. It overlaps malloc and w_ord byte for byte.
            /// </summary>
            [FieldOffset(0)]
            public TXAC_STR0_U1_OP op;
            /// <summary>
            /// Alternates three-byte Date2 slots with two-byte buffers: Ads 0–2, Ats 3–4, Adr 5–7,
            /// Atr 8–9, Adc 10–12, Atc 13–14, and then Ottd 15–18.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size = 19)]
            public struct TXAC_STR0_U1_OP
            {
                /// <summary>
                /// The Date2 slot at union bytes 0–2 (record 84–86). Ats starts at 3, so this slot
                /// is also three bytes.
                /// </summary>
                [FieldOffset(0)]
                private Date2 _ads;
                public Date2 Ads
                {
                    get
                    {
                        return _ads;
                    }

                    set
                    {
                        _ads = value;
                    }
                }

                /// <summary>
                /// Union bytes 3–4. This is the tail of malloc.Qtyc and of w_ord.Qtymd.
                /// </summary>
                [FieldOffset(3)]
                private AtsBuffer _ats;
                public Span<byte> Ats
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _ats.FixedElementField, 2);
                    }
                }
                [StructLayout(LayoutKind.Sequential, Size = 2)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct AtsBuffer
                {
                    public byte FixedElementField;
                }
                /// <summary>
                /// Date2 at union bytes 5–7. It shares these bytes with w_ord.Pdep and the first
                /// byte of w_ord.Area.
                /// </summary>
                [FieldOffset(5)]
                private Date2 _adr;
                public Date2 Adr
                {
                    get
                    {
                        return _adr;
                    }

                    set
                    {
                        _adr = value;
                    }
                }

                /// <summary>
                /// Union bytes 8–9. It ends right before Adc at 10.
                /// </summary>
                [FieldOffset(8)]
                private AtrBuffer _atr;
                public Span<byte> Atr
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _atr.FixedElementField, 2);
                    }
                }
                [StructLayout(LayoutKind.Sequential, Size = 2)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct AtrBuffer
                {
                    public byte FixedElementField;
                }
                /// <summary>
                /// Third Date2 slot in op, union bytes 10–12 (record 94–96).
                /// </summary>
                [FieldOffset(10)]
                private Date2 _adc;
                public Date2 Adc
                {
                    get
                    {
                        return _adc;
                    }

                    set
                    {
                        _adc = value;
                    }
                }

                [FieldOffset(13)]
                private AtcBuffer _atc;
                public Span<byte> Atc
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _atc.FixedElementField, 2);
                    }
                }
                [StructLayout(LayoutKind.Sequential, Size = 2)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct AtcBuffer
                {
                    public byte FixedElementField;
                }
                /// <summary>
                /// Union bytes 15–18, the same four bytes as malloc.Spr.
                /// </summary>
                [FieldOffset(15)]
                private OttdBuffer _ottd;
                public Span<byte> Ottd
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _ottd.FixedElementField, 4);
                    }
                }
                [StructLayout(LayoutKind.Sequential, Size = 4)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct OttdBuffer
                {
                    public byte FixedElementField;
                }
            }
            /// <summary>
            /// View three, again at offset 0 and 19 bytes wide.
            /// </summary>
            [FieldOffset(0)]
            public TXAC_STR0_U1_W_ORD w_ord;
            /// <summary>
            /// Qtymd 0–4, Pdep 5–6, Area 7–8, Acdate 9–11, Acost 12–16, Spr 17–18. Because Pdep
            /// lies over the first two bytes of malloc.Qtyw, setting Pdep = 0x0102 changes
            /// malloc.Qtyw[0] and [1]. On a little-endian machine those bytes become 0x02 and 0x01.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size = 19)]
            public struct TXAC_STR0_U1_W_ORD
            {
                /// <summary>
                /// Union bytes 0–4, the same bytes as malloc.Qtyc.
                /// </summary>
                [FieldOffset(0)]
                private QtymdBuffer _qtymd;
                public Span<byte> Qtymd
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _qtymd.FixedElementField, 5);
                    }
                }
                [StructLayout(LayoutKind.Sequential, Size = 5)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct QtymdBuffer
                {
                    public byte FixedElementField;
                }
                /// <summary>
                /// A ushort at union offset 5, which is record offset 89. The explicit layout
                /// places it there regardless of its natural alignment. The property reads and
                /// writes it in native byte order.
                /// </summary>
                [FieldOffset(5)]
                private ushort _pdep;
                public ushort Pdep
                {
                    get
                    {
                        return _pdep;
                    }

                    set
                    {
                        _pdep = value;
                    }
                }

                /// <summary>
                /// Union bytes 7–8. Writing Area also changes the last byte of op.Adr and the first
                /// byte of op.Atr.
                /// </summary>
                [FieldOffset(7)]
                private ushort _area;
                public ushort Area
                {
                    get
                    {
                        return _area;
                    }

                    set
                    {
                        _area = value;
                    }
                }

                /// <summary>
                /// Date2 at union bytes 9–11. Acost starts at 12, so this slot is three bytes.
                /// </summary>
                [FieldOffset(9)]
                private Date2 _acdate;
                public Date2 Acdate
                {
                    get
                    {
                        return _acdate;
                    }

                    set
                    {
                        _acdate = value;
                    }
                }

                /// <summary>
                /// Union bytes 12–16. This straddles malloc's Qtyu/Spr boundary, since Qtyu ends at
                /// 14.
                /// </summary>
                [FieldOffset(12)]
                private AcostBuffer _acost;
                public Span<byte> Acost
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _acost.FixedElementField, 5);
                    }
                }
                [StructLayout(LayoutKind.Sequential, Size = 5)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct AcostBuffer
                {
                    public byte FixedElementField;
                }
                /// <summary>
                /// Only two bytes, at union 17–18. This is narrower than malloc.Spr.
                /// </summary>
                [FieldOffset(17)]
                private SprBuffer _spr;
                public Span<byte> Spr
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _spr.FixedElementField, 2);
                    }
                }
                /// <summary>
                /// Size = 2 here, against Size = 4 for the malloc version. The span at 817 uses
                /// length 2 to match.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, Size = 2)]
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct SprBuffer
                {
                    public byte FixedElementField;
                }
            }
        }
        /// <summary>
        /// Flag byte at offset 103, directly after the union. Six properties, Mjs_0 to Mjs_5, use
        /// masks 1 to 32. Masks 64 and 128 have no property here.
        /// </summary>
        [FieldOffset(103)]
        private byte _mjs;
        /// <summary>
        /// Same get/set pattern as the Flg properties, but applied to _mjs with mask 1.
        /// </summary>
        public bool Mjs_0
        {
            get
            {
                return Bit.IsSet(_mjs, 1);
            }

            set
            {
                Bit.Set(ref _mjs, 1, value);
            }
        }

        public bool Mjs_1
        {
            get
            {
                return Bit.IsSet(_mjs, 2);
            }

            set
            {
                Bit.Set(ref _mjs, 2, value);
            }
        }

        public bool Mjs_2
        {
            get
            {
                return Bit.IsSet(_mjs, 4);
            }

            set
            {
                Bit.Set(ref _mjs, 4, value);
            }
        }

        public bool Mjs_3
        {
            get
            {
                return Bit.IsSet(_mjs, 8);
            }

            set
            {
                Bit.Set(ref _mjs, 8, value);
            }
        }

        public bool Mjs_4
        {
            get
            {
                return Bit.IsSet(_mjs, 16);
            }

            set
            {
                Bit.Set(ref _mjs, 16, value);
            }
        }

        /// <summary>
        /// Mask 32, the highest bit of _mjs that has a property.
        /// </summary>
        public bool Mjs_5
        {
            get
            {
                return Bit.IsSet(_mjs, 32);
            }

            set
            {
                Bit.Set(ref _mjs, 32, value);
            }
        }

        /// <summary>
        /// Flag byte at 104. Fb2_0 to Fb2_6 use masks 1 to 64; mask 128 has no property.
        /// </summary>
        [FieldOffset(104)]
        private byte _fb2;
        public bool Fb2_0
        {
            get
            {
                return Bit.IsSet(_fb2, 1);
            }

            set
            {
                Bit.Set(ref _fb2, 1, value);
            }
        }

        public bool Fb2_1
        {
            get
            {
                return Bit.IsSet(_fb2, 2);
            }

            set
            {
                Bit.Set(ref _fb2, 2, value);
            }
        }

        public bool Fb2_2
        {
            get
            {
                return Bit.IsSet(_fb2, 4);
            }

            set
            {
                Bit.Set(ref _fb2, 4, value);
            }
        }

        public bool Fb2_3
        {
            get
            {
                return Bit.IsSet(_fb2, 8);
            }

            set
            {
                Bit.Set(ref _fb2, 8, value);
            }
        }

        public bool Fb2_4
        {
            get
            {
                return Bit.IsSet(_fb2, 16);
            }

            set
            {
                Bit.Set(ref _fb2, 16, value);
            }
        }

        /// <summary>
        /// Mask 32, bit 5 of _fb2.
        /// </summary>
        public bool Fb2_5
        {
            get
            {
                return Bit.IsSet(_fb2, 32);
            }

            set
            {
                Bit.Set(ref _fb2, 32, value);
            }
        }

        /// <summary>
        /// Mask 64 is the last mapped bit of _fb2. The four-byte _acno follows at 105.
        /// </summary>
        public bool Fb2_6
        {
            get
            {
                return Bit.IsSet(_fb2, 64);
            }

            set
            {
                Bit.Set(ref _fb2, 64, value);
            }
        }
        /// <summary>
        /// A four-byte value at 105–108, right after the two flag bytes. It therefore starts at an
        /// offset that is not a multiple of four. The explicit layout fixes it there anyway, and
        /// the value is stored in native byte order.
        /// </summary>
        [FieldOffset(105)]
        private uint _acno;
        public uint Acno
        {
            get
            {
                return _acno;
            }

            set
            {
                _acno = value;
            }
        }

        /// <summary>
        /// Bytes 109–113, followed by the ten-byte _stkrf.
        /// </summary>
        [FieldOffset(109)]
        private OrcstBuffer _orcst;
        public Span<byte> Orcst
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _orcst.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct OrcstBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 114–123. The span length 10 matches StkrfBuffer's Size.
        /// </summary>
        [FieldOffset(114)]
        private StkrfBuffer _stkrf;
        public Span<byte> Stkrf
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _stkrf.FixedElementField, 10);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct StkrfBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// A four-byte value at 124–127. The field just before it is the two-byte _ptr at 24, which
        /// is a separate field.
        /// </summary>
        [FieldOffset(124)]
        private uint _ptr4;
        public uint Ptr4
        {
            get
            {
                return _ptr4;
            }

            set
            {
                _ptr4 = value;
            }
        }

        /// <summary>
        /// The widest field before Sp1: 60 bytes, from 128 to 187.
        /// </summary>
        [FieldOffset(128)]
        private ClBuffer _cl;
        public Span<byte> Cl
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _cl.FixedElementField, 60);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 60)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ClBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 188–192. It is followed by the four-byte _wkson at 193.
        /// </summary>
        [FieldOffset(188)]
        private NdqBuffer _ndq;
        public Span<byte> Ndq
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _ndq.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct NdqBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 193–196. It is followed by the two-byte _woac at 197–198.
        /// </summary>
        [FieldOffset(193)]
        private uint _wkson;
        public uint Wkson
        {
            get
            {
                return _wkson;
            }

            set
            {
                _wkson = value;
            }
        }

        /// <summary>
        /// Bytes 197–198, native byte order.
        /// </summary>
        [FieldOffset(197)]
        private ushort _woac;
        public ushort Woac
        {
            get
            {
                return _woac;
            }

            set
            {
                _woac = value;
            }
        }

        /// <summary>
        /// Bytes 199–208. It is followed by _opid at 209, eight bytes wide.
        /// </summary>
        [FieldOffset(199)]
        private BinBuffer _bin;
        public Span<byte> Bin
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _bin.FixedElementField, 10);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct BinBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 209–216. The span length is 8, which matches OpidBuffer's Size.
        /// </summary>
        [FieldOffset(209)]
        private OpidBuffer _opid;
        public Span<byte> Opid
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _opid.FixedElementField, 8);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct OpidBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 217–228, twelve bytes, ending right before the Time slot.
        /// </summary>
        [FieldOffset(217)]
        private XopidBuffer _xopid;
        public Span<byte> Xopid
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _xopid.FixedElementField, 12);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct XopidBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// The layout leaves three bytes for Time (229–231), since _iid starts at 232. As with
        /// Date2, a wider Time would overlap the next field.
        /// </summary>
        [FieldOffset(229)]
        private Time _ttgen;
        public Time Ttgen
        {
            get
            {
                return _ttgen;
            }

            set
            {
                _ttgen = value;
            }
        }

        /// <summary>
        /// Bytes 232–235. It is followed by the five-byte _oqres.
        /// </summary>
        [FieldOffset(232)]
        private uint _iid;
        public uint Iid
        {
            get
            {
                return _iid;
            }

            set
            {
                _iid = value;
            }
        }

        /// <summary>
        /// Bytes 236–240. The span has length 5.
        /// </summary>
        [FieldOffset(236)]
        private OqresBuffer _oqres;
        public Span<byte> Oqres
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _oqres.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct OqresBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 241–244, native byte order.
        /// </summary>
        [FieldOffset(241)]
        private uint _uid;
        public uint Uid
        {
            get
            {
                return _uid;
            }

            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// The first of six nine-byte buffers laid end to end. Depoc starts at 245, Depnv at 254,
        /// Depmv at 263, Deply at 272, Deptd at 281 and Depty at 290, each nine bytes after the
        /// previous one. Depda, at 301, is a seventh buffer of the same width that comes after two
        /// single bytes.
        /// </summary>
        [FieldOffset(245)]
        private DepocBuffer _depoc;
        public Span<byte> Depoc
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _depoc.FixedElementField, 9);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 9)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DepocBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(254)]
        private DepnvBuffer _depnv;
        public Span<byte> Depnv
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _depnv.FixedElementField, 9);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 9)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DepnvBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(263)]
        private DepmvBuffer _depmv;
        public Span<byte> Depmv
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _depmv.FixedElementField, 9);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 9)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DepmvBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(272)]
        private DeplyBuffer _deply;
        public Span<byte> Deply
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _deply.FixedElementField, 9);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 9)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DeplyBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(281)]
        private DeptdBuffer _deptd;
        public Span<byte> Deptd
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _deptd.FixedElementField, 9);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 9)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DeptdBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(290)]
        private DeptyBuffer _depty;
        public Span<byte> Depty
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _depty.FixedElementField, 9);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 9)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DeptyBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Single bytes at 299 and 300 (_deppn, _depyn). They sit between Depty, which ends at 298,
        /// and Depda at 301.
        /// </summary>
        [FieldOffset(299)]
        private byte _deppn;
        public byte Deppn
        {
            get
            {
                return _deppn;
            }

            set
            {
                _deppn = value;
            }
        }

        [FieldOffset(300)]
        private byte _depyn;
        public byte Depyn
        {
            get
            {
                return _depyn;
            }

            set
            {
                _depyn = value;
            }
        }

        /// <summary>
        /// Bytes 301–309, the last nine-byte buffer. The Clock slot follows.
        /// </summary>
        [FieldOffset(301)]
        private DepdaBuffer _depda;
        public Span<byte> Depda
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _depda.FixedElementField, 9);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 9)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DepdaBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// The layout leaves seven bytes for Clock (310–316), since _fb3 is at 317. A Clock wider
        /// than seven bytes would overlap that flag byte.
        /// </summary>
        [FieldOffset(310)]
        private Clock _ctgen;
        public Clock Ctgen
        {
            get
            {
                return _ctgen;
            }

            set
            {
                _ctgen = value;
            }
        }

        /// <summary>
        /// Flag byte at 317. Only bits 0, 1, 2 and 7 have properties, using masks 1, 2, 4 and 128.
        /// Masks 8 to 64 have no accessor here.
        /// </summary>
        [FieldOffset(317)]
        private byte _fb3;
        public bool Fb3_0
        {
            get
            {
                return Bit.IsSet(_fb3, 1);
            }

            set
            {
                Bit.Set(ref _fb3, 1, value);
            }
        }

        public bool Fb3_1
        {
            get
            {
                return Bit.IsSet(_fb3, 2);
            }

            set
            {
                Bit.Set(ref _fb3, 2, value);
            }
        }

        public bool Fb3_2
        {
            get
            {
                return Bit.IsSet(_fb3, 4);
            }

            set
            {
                Bit.Set(ref _fb3, 4, value);
            }
        }

        /// <summary>
        /// The suffix is the bit number, not a running count. This is the fourth property of _fb3,
        /// but it uses mask 128, which is bit 7.
        /// </summary>
        public bool Fb3_7
        {
            get
            {
                return Bit.IsSet(_fb3, 128);
            }

            set
            {
                Bit.Set(ref _fb3, 128, value);
            }
        }
        /// <summary>
        /// A single byte at 318 with a plain pass-through property.
        /// </summary>
        [FieldOffset(318)]
        private byte _pkstat;
        public byte Pkstat
        {
            get
            {
                return _pkstat;
            }

            set
            {
                _pkstat = value;
            }
        }

        /// <summary>
        /// Bytes 319–324, followed by the five-byte _pqty at 325–329.
        /// </summary>
        [FieldOffset(319)]
        private PponBuffer _ppon;
        public Span<byte> Ppon
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _ppon.FixedElementField, 6);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct PponBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(325)]
        private PqtyBuffer _pqty;
        public Span<byte> Pqty
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pqty.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct PqtyBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Offset 330 starts four consecutive uint fields: _piid, _fasn, _scmuid and _ifuid. They
        /// occupy 330–345, four bytes each.
        /// </summary>
        [FieldOffset(330)]
        private uint _piid;
        public uint Piid
        {
            get
            {
                return _piid;
            }

            set
            {
                _piid = value;
            }
        }

        [FieldOffset(334)]
        private uint _fasn;
        public uint Fasn
        {
            get
            {
                return _fasn;
            }

            set
            {
                _fasn = value;
            }
        }

        [FieldOffset(338)]
        private uint _scmuid;
        public uint Scmuid
        {
            get
            {
                return _scmuid;
            }

            set
            {
                _scmuid = value;
            }
        }

        [FieldOffset(342)]
        private uint _ifuid;
        public uint Ifuid
        {
            get
            {
                return _ifuid;
            }

            set
            {
                _ifuid = value;
            }
        }

        /// <summary>
        /// Fourth Date2 slot, bytes 346–348. _cos starts at 349.
        /// </summary>
        [FieldOffset(346)]
        private Date2 _age;
        public Date2 Age
        {
            get
            {
                return _age;
            }

            set
            {
                _age = value;
            }
        }

        /// <summary>
        /// Bytes 349–353. It is followed by the two-byte _nac.
        /// </summary>
        [FieldOffset(349)]
        private CosBuffer _cos;
        public Span<byte> Cos
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _cos.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct CosBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 354–355, native byte order.
        /// </summary>
        [FieldOffset(354)]
        private ushort _nac;
        public ushort Nac
        {
            get
            {
                return _nac;
            }

            set
            {
                _nac = value;
            }
        }

        /// <summary>
        /// Offset 356 starts six single bytes through 361: _dep, _ccc, _per, _yr, _rrc and
        /// _wodocstat. Each property stores any byte value unchanged.
        /// </summary>
        [FieldOffset(356)]
        private byte _dep;
        public byte Dep
        {
            get
            {
                return _dep;
            }

            set
            {
                _dep = value;
            }
        }

        [FieldOffset(357)]
        private byte _ccc;
        public byte Ccc
        {
            get
            {
                return _ccc;
            }

            set
            {
                _ccc = value;
            }
        }

        [FieldOffset(358)]
        private byte _per;
        public byte Per
        {
            get
            {
                return _per;
            }

            set
            {
                _per = value;
            }
        }

        [FieldOffset(359)]
        private byte _yr;
        public byte Yr
        {
            get
            {
                return _yr;
            }

            set
            {
                _yr = value;
            }
        }

        [FieldOffset(360)]
        private byte _rrc;
        public byte Rrc
        {
            get
            {
                return _rrc;
            }

            set
            {
                _rrc = value;
            }
        }

        /// <summary>
        /// Offset 361 is the last of that run of single bytes.
        /// </summary>
        [FieldOffset(361)]
        private byte _wodocstat;
        public byte Wodocstat
        {
            get
            {
                return _wodocstat;
            }

            set
            {
                _wodocstat = value;
            }
        }

        /// <summary>
        /// Bytes 362–366. It is followed by Maxpick at 367–371, which has the same width.
        /// </summary>
        [FieldOffset(362)]
        private MinpickBuffer _minpick;
        public Span<byte> Minpick
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _minpick.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct MinpickBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(367)]
        private MaxpickBuffer _maxpick;
        public Span<byte> Maxpick
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _maxpick.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct MaxpickBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 372–377, a six-byte field.
        /// </summary>
        [FieldOffset(372)]
        private ScponBuffer _scpon;
        public Span<byte> Scpon
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _scpon.FixedElementField, 6);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ScponBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// A single byte at 378. It sits just before the four-byte _scsno at 379.
        /// </summary>
        [FieldOffset(378)]
        private byte _sclno;
        public byte Sclno
        {
            get
            {
                return _sclno;
            }

            set
            {
                _sclno = value;
            }
        }

        /// <summary>
        /// Bytes 379–382, native byte order. It does not start on a multiple of four.
        /// </summary>
        [FieldOffset(379)]
        private uint _scsno;
        public uint Scsno
        {
            get
            {
                return _scsno;
            }

            set
            {
                _scsno = value;
            }
        }

        /// <summary>
        /// Bytes 383–386, read through a four-byte span.
        /// </summary>
        [FieldOffset(383)]
        private XrtBuffer _xrt;
        public Span<byte> Xrt
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _xrt.FixedElementField, 4);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct XrtBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(387)]
        private UpliftBuffer _uplift;
        public Span<byte> Uplift
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _uplift.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct UpliftBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 392–395. Uplift at 387–391 comes before it.
        /// </summary>
        [FieldOffset(392)]
        private uint _tuid;
        public uint Tuid
        {
            get
            {
                return _tuid;
            }

            set
            {
                _tuid = value;
            }
        }

        /// <summary>
        /// Bytes 396–400. It is followed by the ten-byte _csr.
        /// </summary>
        [FieldOffset(396)]
        private IslobBuffer _islob;
        public Span<byte> Islob
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _islob.FixedElementField, 5);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct IslobBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Bytes 401–410. The span length 10 matches CsrBuffer's Size.
        /// </summary>
        [FieldOffset(401)]
        private CsrBuffer _csr;
        public Span<byte> Csr
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _csr.FixedElementField, 10);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct CsrBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// A single byte at 411. It is the last named scalar before the trailing buffer.
        /// </summary>
        [FieldOffset(411)]
        private byte _src;
        public byte Src
        {
            get
            {
                return _src;
            }

            set
            {
                _src = value;
            }
        }

        /// <summary>
        /// The last field: 100 bytes from 412 to 511. Since 412 + 100 = 512, it fills the declared
        /// Size exactly. A new field can only be added by shrinking this buffer and shifting its
        /// offset, or by raising the 512 in the struct attribute.
        /// </summary>
        [FieldOffset(412)]
        private Sp1Buffer _sp1;
        public Span<byte> Sp1
        {
            get
            {
                // The span ends on the last byte of the struct. A length above 100 here would
                // reach past the 512-byte value.
                return MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 100);
            }
        }
        [StructLayout(LayoutKind.Sequential, Size = 100)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct Sp1Buffer
        {
            public byte FixedElementField;
        }
    }
}
