/*
 * Maps a fixed 64-byte interaction history record onto a C# value type with explicit byte offsets,
 * so the same memory can be read or written field by field. The record has a fixed header
 * (reference bytes, date, time, operator bytes, a type byte and a flag byte), a 28-byte union at
 * offset 26 whose nested structs each reinterpret the same bytes, six spare bytes, and a 4-byte
 * identifier at offset 60. Scalar properties copy values in and out, while buffer properties
 * return spans that point straight into the struct's own storage. Nothing in the struct records or
 * checks which union view holds valid data.
 */
using System;
using System.Runtime.InteropServices;
using static Lorlemex.Kernel.Datatypes.Bit;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Interaction History entry
    /// C Structure: TXAC_EVT0
    /// </summary>
    [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 64)]
    unsafe struct TXAC_EVT0
    {
        /// <summary>
        /// Each size constant sets both the length of its fixed buffer and the length of the span
        /// its property returns, so the two stay in step. The neighbouring offsets are written out
        /// by hand, though: raising CREF_SIZE above 10 would make _cref run into _dat at offset 10.
        /// </summary>
        private const int CREF_SIZE = 10;
        /// <summary>
        /// Eight bytes fill offsets 16–23 exactly, ending where _type begins at 24.
        /// </summary>
        private const int OPER_SIZE = 8;
        /// <summary>
        /// Six bytes fill offsets 54–59, the gap between the end of the union (26 + 28 = 54) and
        /// _uid at 60.
        /// </summary>
        private const int SP1_SIZE  = 6;

        /// <summary>
        /// Occupies record bytes 0–9, the first field of the 64-byte layout.
        /// </summary>
        [FieldOffset(0)]  private fixed byte _cref[CREF_SIZE];
        /// <summary>
        /// Offsets 10 and 13 leave three bytes for the Date2 value, and _oper at 16 leaves three
        /// bytes for the Time value after it. If either type were larger than three bytes, it would
        /// overlap the field that follows.
        /// </summary>
        [FieldOffset(10)] private Lorlemex.Kernel.Datatypes.Date2 _dat;
        [FieldOffset(13)] private Lorlemex.Kernel.Datatypes.Time _tim;
        [FieldOffset(16)] private fixed byte _oper[OPER_SIZE];
        [FieldOffset(24)] private byte _type;
        /// <summary>
        /// Only bits 0–2 of this byte are exposed, through Fb1_0, Fb1_1 and Fb1_2. Bits 3–7 have no
        /// property in this struct.
        /// </summary>
        [FieldOffset(25)] private byte _fb1;
        /// <summary>
        /// Offsets 26–53 are not declared here; they belong to the union field u, declared further
        /// down at offset 26.
        /// </summary>
        [FieldOffset(54)] private fixed byte _sp1[SP1_SIZE];
        /// <summary>
        /// The last four bytes of the record, 60–63, so 60 + 4 matches the declared Size of 64.
        /// </summary>
        [FieldOffset(60)] private uint _uid;

        /// <summary>
        /// Every member view in this union starts at offset 0, so all of them share the same 28
        /// bytes. The size equals the largest view, TXAC_EVT0_U_PHONE at 20 + 4 + 4 = 28. Placed at
        /// record offset 26, the union ends at byte 53, just before _sp1.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 28)]
        public unsafe struct TXAC_EVT0_U
        {
            /// <summary>
            /// Layout: _typ at 0, three bytes of _sp1 at 1–3, _linkop at 4 and a 10-byte _cref at
            /// 5–14, for 15 bytes in total. Within the whole record these sit at bytes 26–40.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 15)]
            public unsafe struct TXAC_EVT0_U_LNCALL
            {
                [FieldOffset(0)] private byte _typ;
                [FieldOffset(1)] private fixed byte _sp1[3];
                [FieldOffset(4)] private byte _linkop;
                [FieldOffset(5)] private fixed byte _cref[10];

                public byte Typ
                {
                    get
                    {
                        return _typ;
                    }
                    set
                    {
                        _typ = value;
                    }
                }

                /// <summary>
                /// This three-byte buffer is separate from the record-level Sp1. It sits at union
                /// offsets 1–3, which are record bytes 27–29.
                /// </summary>
                public Span<byte> Sp1
                {
                    get
                    {
                        // CreateSpan wraps the fixed buffer in place rather than copying it, so
                        // writes through the span change this struct's bytes. That holds only
                        // while the span is used against the struct's real storage. If this struct
                        // was reached through a temporary copy, the span edits that copy, and the
                        // span must not outlive the storage it points into.
                        return MemoryMarshal.CreateSpan(ref _sp1[0], 3);
                    }
                }

                public byte Linkop
                {
                    get
                    {
                        return _linkop;
                    }
                    set
                    {
                        _linkop = value;
                    }
                }

                public Span<byte> Cref
                {
                    get
                    {
                        // This Cref is a different buffer from the record-level Cref at bytes 0–9.
                        // It lies at union offsets 5–14, which are record bytes 31–40.
                        return MemoryMarshal.CreateSpan(ref _cref[0], 10);
                    }
                }
            }

            /// <summary>
            /// Fields are packed with no padding: 4 + 4 + 1 = 9 bytes. The single _method byte ends
            /// up at union offset 8, which is record byte 34.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 9)]
            public struct TXAC_EVT0_U_ASSREMOTE
            {
                [FieldOffset(0)] private uint _assetid;
                [FieldOffset(4)] private uint _duration;
                [FieldOffset(8)] private byte _method;

                public uint Assetid
                {
                    get
                    {
                        return _assetid;
                    }
                    set
                    {
                        _assetid = value;
                    }
                }

                public uint Duration
                {
                    get
                    {
                        return _duration;
                    }
                    set
                    {
                        _duration = value;
                    }
                }

                public byte Method
                {
                    get
                    {
                        return _method;
                    }
                    set
                    {
                        _method = value;
                    }
                }
            }

            /// <summary>
            /// Three single bytes at union offsets 0–2, so writing this view touches only record
            /// bytes 26–28.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 3)]
            public struct TXAC_EVT0_U_NEWCLASS
            {
                [FieldOffset(0)] private byte _cat;
                [FieldOffset(1)] private byte _oelem;
                [FieldOffset(2)] private byte _nelem;

                public byte Cat
                {
                    get
                    {
                        return _cat;
                    }
                    set
                    {
                        _cat = value;
                    }
                }

                public byte Oelem
                {
                    get
                    {
                        return _oelem;
                    }
                    set
                    {
                        _oelem = value;
                    }
                }

                public byte Nelem
                {
                    get
                    {
                        return _nelem;
                    }
                    set
                    {
                        _nelem = value;
                    }
                }
            }

            /// <summary>
            /// Two adjacent six-byte buffers with nothing in between, at union offsets 0–5 and
            /// 6–11, which are record bytes 26–31 and 32–37.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 12)]
            public unsafe struct TXAC_EVT0_U_NEWSVC
            {
                [FieldOffset(0)] private fixed byte _osvc[6];
                [FieldOffset(6)] private fixed byte _nsvc[6];

                public Span<byte> Osvc
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _osvc[0], 6);
                    }
                }

                public Span<byte> Nsvc
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _nsvc[0], 6);
                    }
                }
            }

            /// <summary>
            /// Two bytes at union offsets 0 and 1. These are the same bytes that every other
            /// two-byte byte-pair view in the union reads, such as TXAC_EVT0_U_ESCAL or
            /// TXAC_EVT0_U_NEWPRIO.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 2)]
            public struct TXAC_EVT0_U_NEWSTAT
            {
                [FieldOffset(0)] private byte _ostat;
                [FieldOffset(1)] private byte _nstat;

                public byte Ostat
                {
                    get
                    {
                        return _ostat;
                    }
                    set
                    {
                        _ostat = value;
                    }
                }

                public byte Nstat
                {
                    get
                    {
                        return _nstat;
                    }
                    set
                    {
                        _nstat = value;
                    }
                }
            }

            /// <summary>
            /// The 4-byte _assetid starts at offset 1 with no padding before it, so its value is
            /// not 4-byte aligned; it lands at record bytes 27–30. The declared Size of 5 depends
            /// on that packing. Moving the field to offset 4 would need Size 8.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 5)]
            public struct TXAC_EVT0_U_COMPONENT
            {
                [FieldOffset(0)] private byte _linkop;
                [FieldOffset(1)] private uint _assetid; // LONGINT

                public byte Linkop
                {
                    get
                    {
                        return _linkop;
                    }
                    set
                    {
                        _linkop = value;
                    }
                }

                public uint Assetid
                {
                    get
                    {
                        return _assetid;
                    }
                    set
                    {
                        _assetid = value;
                    }
                }
            }

            /// <summary>
            /// Two bytes at union offsets 0–1. Setting Olev here changes what
            /// TXAC_EVT0_U_NEWSTAT.Ostat or any other view reads at byte 0.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 2)]
            public struct TXAC_EVT0_U_ESCAL
            {
                [FieldOffset(0)] private byte _olev;
                [FieldOffset(1)] private byte _nlev;

                public byte Olev
                {
                    get
                    {
                        return _olev;
                    }
                    set
                    {
                        _olev = value;
                    }
                }

                public byte Nlev
                {
                    get
                    {
                        return _nlev;
                    }
                    set
                    {
                        _nlev = value;
                    }
                }
            }

            /// <summary>
            /// Repeats the header's date/time arrangement inside the union: Date2 at union offset 0
            /// and Time at offset 3. Within the record these are bytes 26 and 29, with three bytes
            /// each, the same spacing the header uses at 10 and 13.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 6)]
            public struct TXAC_EVT0_U_DEFER
            {
                [FieldOffset(0)] private Lorlemex.Kernel.Datatypes.Date2 _dat;
                [FieldOffset(3)] private Lorlemex.Kernel.Datatypes.Time _tim;

                public Lorlemex.Kernel.Datatypes.Date2 Dat
                {
                    get
                    {
                        return _dat;
                    }
                    set
                    {
                        _dat = value;
                    }
                }

                public Lorlemex.Kernel.Datatypes.Time Tim
                {
                    get
                    {
                        return _tim;
                    }
                    set
                    {
                        _tim = value;
                    }
                }
            }

            /// <summary>
            /// Two ushorts come first (offsets 0–1 and 2–3), then two 10-byte buffers at 4–13 and
            /// 14–23, for 24 bytes. Within the record the buffers are bytes 30–39 and 40–49.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 24)]
            public unsafe struct TXAC_EVT0_U_NEWASSUSER
            {
                [FieldOffset(0)] private ushort _oassu;
                [FieldOffset(2)] private ushort _nassu;
                [FieldOffset(4)] private fixed byte _cusref[10];
                [FieldOffset(14)] private fixed byte _ocusref[10];

                public ushort Oassu
                {
                    get
                    {
                        return _oassu;
                    }
                    set
                    {
                        _oassu = value;
                    }
                }

                public ushort Nassu
                {
                    get
                    {
                        return _nassu;
                    }
                    set
                    {
                        _nassu = value;
                    }
                }

                public Span<byte> Cusref
                {
                    get
                    {
                        // Returns a span over the buffer at union offsets 4–13. Writes through it
                        // land directly in the record, under the same aliasing rules as the other
                        // span properties.
                        return MemoryMarshal.CreateSpan(ref _cusref[0], 10);
                    }
                }

                public Span<byte> Ocusref
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _ocusref[0], 10);
                    }
                }
            }

            /// <summary>
            /// Two 4-byte unsigned values at union offsets 0 and 4, which are record bytes 26–29
            /// and 30–33.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 8)]
            public struct TXAC_EVT0_U_NEWASSET
            {
                [FieldOffset(0)] private uint _oass;
                [FieldOffset(4)] private uint _nass;

                public uint Oass
                {
                    get
                    {
                        return _oass;
                    }
                    set
                    {
                        _oass = value;
                    }
                }

                public uint Nass
                {
                    get
                    {
                        return _nass;
                    }
                    set
                    {
                        _nass = value;
                    }
                }
            }

            /// <summary>
            /// Unlike most views here, the buffer comes first: 10 bytes at 0–9, then the two uints
            /// at 10 and 14. Within the record the uints occupy bytes 36–39 and 40–43.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 18)]
            public unsafe struct TXAC_EVT0_U_NEWCONT
            {
                [FieldOffset(0)]  private fixed byte _cus_ref[10];
                [FieldOffset(10)] private uint _ocont;
                [FieldOffset(14)] private uint _ncont;

                public Span<byte> Cus_ref
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _cus_ref[0], 10);
                    }
                }

                public uint Ocont
                {
                    get
                    {
                        return _ocont;
                    }
                    set
                    {
                        _ocont = value;
                    }
                }

                public uint Ncont
                {
                    get
                    {
                        return _ncont;
                    }
                    set
                    {
                        _ncont = value;
                    }
                }
            }

            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 2)]
            public struct TXAC_EVT0_U_NEWCTYP
            {
                [FieldOffset(0)] private byte _octyp;
                [FieldOffset(1)] private byte _nctyp;

                public byte Octyp
                {
                    get
                    {
                        return _octyp;
                    }
                    set
                    {
                        _octyp = value;
                    }
                }

                public byte Nctyp
                {
                    get
                    {
                        return _nctyp;
                    }
                    set
                    {
                        _nctyp = value;
                    }
                }
            }

            /// <summary>
            /// Two 8-byte buffers at 0–7 and 8–15, then a 4-byte value at 16–19. The total of 20
            /// bytes covers record bytes 26–45.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 20)]
            public unsafe struct TXAC_EVT0_U_NEWRESP
            {
                [FieldOffset(0)]  private fixed byte _oresp[8];
                [FieldOffset(8)]  private fixed byte _nresp[8];
                [FieldOffset(16)] private uint _dur;

                public Span<byte> Oresp
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _oresp[0], 8);
                    }
                }

                public Span<byte> Nresp
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _nresp[0], 8);
                    }
                }

                public uint Dur
                {
                    get
                    {
                        return _dur;
                    }
                    set
                    {
                        _dur = value;
                    }
                }
            }

            /// <summary>
            /// This is the only view that fills all 28 union bytes. Writing it overwrites every
            /// byte any other view reads, and reading it after writing a smaller view returns
            /// whatever bytes that view left untouched.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 28)]
            public unsafe struct TXAC_EVT0_U_PHONE
            {
                /// <summary>
                /// The 20-byte buffer covers record bytes 26–45. The two uints follow at record
                /// bytes 46–49 and 50–53, ending exactly where the union ends.
                /// </summary>
                [FieldOffset(0)]  private fixed byte _telno[20];
                [FieldOffset(20)] private uint _note_dur;
                [FieldOffset(24)] private uint _call_dur;

                public Span<byte> Telno
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _telno[0], 20);
                    }
                }

                public uint Note_dur
                {
                    get
                    {
                        return _note_dur;
                    }
                    set
                    {
                        _note_dur = value;
                    }
                }

                public uint Call_dur
                {
                    get
                    {
                        return _call_dur;
                    }
                    set
                    {
                        _call_dur = value;
                    }
                }
            }

            /// <summary>
            /// As in TXAC_EVT0_U_COMPONENT, the 4-byte _dur starts at offset 1 right after a single
            /// byte, with no padding. It lands at record bytes 27–30, and the Size of 5 relies on
            /// that packing.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 5)]
            public struct TXAC_EVT0_U_INFO
            {
                [FieldOffset(0)] private byte _ometh;
                [FieldOffset(1)] private uint _dur;

                public byte Ometh
                {
                    get
                    {
                        return _ometh;
                    }
                    set
                    {
                        _ometh = value;
                    }
                }

                public uint Dur
                {
                    get
                    {
                        return _dur;
                    }
                    set
                    {
                        _dur = value;
                    }
                }
            }

            /// <summary>
            /// Two bytes at union offsets 0–1, overlapping every other two-byte pair view.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 2)]
            public struct TXAC_EVT0_U_NEWPRIO
            {
                [FieldOffset(0)] private byte _oprio;
                [FieldOffset(1)] private byte _nprio;

                public byte Oprio
                {
                    get
                    {
                        return _oprio;
                    }
                    set
                    {
                        _oprio = value;
                    }
                }

                public byte Nprio
                {
                    get
                    {
                        return _nprio;
                    }
                    set
                    {
                        _nprio = value;
                    }
                }
            }

            /// <summary>
            /// Only the first union byte belongs to this view. Setting Attoperation rewrites record
            /// byte 26 and leaves bytes 27–53 holding whatever the last view wrote there.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 1)]
            public struct TXAC_EVT0_U_ATTACHMENT
            {
                [FieldOffset(0)] private byte _attoperation;

                public byte Attoperation
                {
                    get
                    {
                        return _attoperation;
                    }
                    set
                    {
                        _attoperation = value;
                    }
                }
            }

            /// <summary>
            /// An 8-byte buffer at 0–7 followed by one byte at 8, for 9 bytes, covering record
            /// bytes 26–34.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 9)]
            public unsafe struct TXAC_EVT0_U_SHRT
            {
                [FieldOffset(0)] private fixed byte _user[8];
                [FieldOffset(8)] private byte _typ;

                public Span<byte> User
                {
                    get
                    {
                        return MemoryMarshal.CreateSpan(ref _user[0], 8);
                    }
                }

                public byte Typ
                {
                    get
                    {
                        return _typ;
                    }
                    set
                    {
                        _typ = value;
                    }
                }
            }

            /// <summary>
            /// Two ushorts at offsets 0 and 2, which are record bytes 26–27 and 28–29. The same
            /// bytes are read by TXAC_EVT0_U_TUBS.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 4)]
            public struct TXAC_EVT0_U_NEWSCT
            {
                [FieldOffset(0)] private ushort _osct;
                [FieldOffset(2)] private ushort _nsct;

                public ushort Osct
                {
                    get
                    {
                        return _osct;
                    }
                    set
                    {
                        _osct = value;
                    }
                }

                public ushort Nsct
                {
                    get
                    {
                        return _nsct;
                    }
                    set
                    {
                        _nsct = value;
                    }
                }
            }

            /// <summary>
            /// Two bytes at union offsets 0–1, overlapping every other two-byte pair view.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 2)]
            public struct TXAC_EVT0_U_SLACALC
            {
                [FieldOffset(0)] private byte _osla;
                [FieldOffset(1)] private byte _nsla;

                public byte Osla
                {
                    get
                    {
                        return _osla;
                    }
                    set
                    {
                        _osla = value;
                    }
                }

                public byte Nsla
                {
                    get
                    {
                        return _nsla;
                    }
                    set
                    {
                        _nsla = value;
                    }
                }
            }

            /// <summary>
            /// Two ushorts at offsets 0 and 2. Because the offsets match TXAC_EVT0_U_NEWSCT,
            /// writing Old_quote changes what Osct reads.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 4)]
            public struct TXAC_EVT0_U_TUBS
            {
                [FieldOffset(0)] private ushort _old_quote;
                [FieldOffset(2)] private ushort _new_quote;

                public ushort Old_quote
                {
                    get
                    {
                        return _old_quote;
                    }
                    set
                    {
                        _old_quote = value;
                    }
                }

                public ushort New_quote
                {
                    get
                    {
                        return _new_quote;
                    }
                    set
                    {
                        _new_quote = value;
                    }
                }
            }

            /// <summary>
            /// Two 4-byte values at offsets 0 and 4, the same slots used by TXAC_EVT0_U_NEWASSET,
            /// TXAC_EVT0_U_WSTAT and TXAC_EVT0_U_WORKFLOW.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 8)]
            public struct TXAC_EVT0_U_TASKPROGRESS
            {
                [FieldOffset(0)] private uint _task_id;
                [FieldOffset(4)] private uint _timeslot_id;

                public uint Task_id
                {
                    get
                    {
                        return _task_id;
                    }
                    set
                    {
                        _task_id = value;
                    }
                }

                public uint Timeslot_id
                {
                    get
                    {
                        return _timeslot_id;
                    }
                    set
                    {
                        _timeslot_id = value;
                    }
                }
            }
            
            /// <summary>
            /// Two bytes at union offsets 0–1, overlapping every other two-byte pair view.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 2)]
            public struct TXAC_EVT0_U_CALLPRIVACY
            {
                [FieldOffset(0)] private byte _ocallprivacy;
                [FieldOffset(1)] private byte _ncallprivacy;

                public byte Ocallprivacy
                {
                    get
                    {
                        return _ocallprivacy;
                    }
                    set
                    {
                        _ocallprivacy = value;
                    }
                }

                public byte Ncallprivacy
                {
                    get
                    {
                        return _ncallprivacy;
                    }
                    set
                    {
                        _ncallprivacy = value;
                    }
                }
            }

            /// <summary>
            /// Two bytes at union offsets 0–1, overlapping every other two-byte pair view.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 2)]
            public struct TXAC_EVT0_U_IMPACT
            {
                [FieldOffset(0)] private byte _oimpact;
                [FieldOffset(1)] private byte _nimpact;

                public byte Oimpact
                {
                    get
                    {
                        return _oimpact;
                    }
                    set
                    {
                        _oimpact = value;
                    }
                }

                public byte Nimpact
                {
                    get
                    {
                        return _nimpact;
                    }
                    set
                    {
                        _nimpact = value;
                    }
                }
            }

            /// <summary>
            /// Two bytes at union offsets 0–1, overlapping every other two-byte pair view.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 2)]
            public struct TXAC_EVT0_U_URGENCY
            {
                [FieldOffset(0)] private byte _ourgency;
                [FieldOffset(1)] private byte _nurgency;

                public byte Ourgency
                {
                    get
                    {
                        return _ourgency;
                    }
                    set
                    {
                        _ourgency = value;
                    }
                }

                public byte Nurgency
                {
                    get
                    {
                        return _nurgency;
                    }
                    set
                    {
                        _nurgency = value;
                    }
                }
            }

            /// <summary>
            /// Two 4-byte values at union offsets 0 and 4, stored in the process's native byte
            /// order like every multi-byte integer in this layout.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 8)]
            public struct TXAC_EVT0_U_WSTAT
            {
                [FieldOffset(0)] private uint _owstat;
                [FieldOffset(4)] private uint _nwstat;

                public uint Owstat
                {
                    get
                    {
                        return _owstat;
                    }
                    set
                    {
                        _owstat = value;
                    }
                }

                public uint Nwstat
                {
                    get
                    {
                        return _nwstat;
                    }
                    set
                    {
                        _nwstat = value;
                    }
                }
            }

            /// <summary>
            /// Two 4-byte values at offsets 0 and 4, which are record bytes 26–29 and 30–33.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, CharSet = CharSet.Ansi, Size = 8)]
            public struct TXAC_EVT0_U_WORKFLOW
            {
                [FieldOffset(0)] private uint _oworkflow;
                [FieldOffset(4)] private uint _nworkflow;

                public uint Oworkflow
                {
                    get
                    {
                        return _oworkflow;
                    }
                    set
                    {
                        _oworkflow = value;
                    }
                }

                public uint Nworkflow
                {
                    get
                    {
                        return _nworkflow;
                    }
                    set
                    {
                        _nworkflow = value;
                    }
                }
            }

            /// <summary>
            /// All member views start at offset 0, so at most one of them holds meaningful data at
            /// a time, and reading any other view reinterprets the same bytes. For example, after
            /// newstat.Ostat = 5, escal.Olev and newprio.Oprio also read 5, and lncall.Typ does
            /// too, since all of them use union byte 0.
            /// </summary>
            [FieldOffset(0)] public TXAC_EVT0_U_ASSREMOTE  assremote;
            [FieldOffset(0)] public TXAC_EVT0_U_ATTACHMENT attachment;
            [FieldOffset(0)] public TXAC_EVT0_U_CALLPRIVACY callprivacy;
            [FieldOffset(0)] public TXAC_EVT0_U_COMPONENT  component;
            [FieldOffset(0)] public TXAC_EVT0_U_DEFER      defer;
            [FieldOffset(0)] public TXAC_EVT0_U_ESCAL      escal;
            [FieldOffset(0)] public TXAC_EVT0_U_IMPACT     impact;
            [FieldOffset(0)] public TXAC_EVT0_U_INFO       info;
            [FieldOffset(0)] public TXAC_EVT0_U_LNCALL     lncall;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWASSET   newasset;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWASSUSER newassuser;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWCLASS   newclass;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWCONT    newcont;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWCTYP    newctyp;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWPRIO    newprio;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWRESP    newresp;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWSCT     newsct;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWSTAT    newstat;
            [FieldOffset(0)] public TXAC_EVT0_U_NEWSVC     newsvc;
            [FieldOffset(0)] public TXAC_EVT0_U_PHONE      phone;
            [FieldOffset(0)] public TXAC_EVT0_U_SHRT       shrt;
            [FieldOffset(0)] public TXAC_EVT0_U_SLACALC    slacalc;
            [FieldOffset(0)] public TXAC_EVT0_U_TASKPROGRESS taskprogress;
            [FieldOffset(0)] public TXAC_EVT0_U_TUBS       tubs;
            [FieldOffset(0)] public TXAC_EVT0_U_URGENCY    urgency;
            [FieldOffset(0)] public TXAC_EVT0_U_WORKFLOW   workflow;
            [FieldOffset(0)] public TXAC_EVT0_U_WSTAT      wstat;

        }

        /// <summary>
        /// Because u is a field and not a property, a chain such as evt.u.phone.Note_dur = x writes
        /// into evt itself when evt is a variable, array element or ref. The record-level bytes
        /// that u covers run from 26 to 53.
        /// </summary>
        [FieldOffset(26)] public TXAC_EVT0_U u;


        // Cus_ref
        public Span<byte> Cref
        {
            get
            {
                // Returns a span over record bytes 0–9, sized by CREF_SIZE. As with the other span
                // properties, it aliases this instance's storage rather than copying the bytes.
                return MemoryMarshal.CreateSpan(ref _cref[0], CREF_SIZE);
            }
        }

        // Date [DD/MM/CCYY]
        public Lorlemex.Kernel.Datatypes.Date2 Dat
        {
            get
            {
                return _dat;
            }
            set
            {
                // Assigning copies the whole Date2 value into record bytes 10–12. Changing the
                // returned value from the getter afterwards does not change the record.
                _dat = value;
            }
        }

        // Time [HH:MM:SS]
        public Lorlemex.Kernel.Datatypes.Time Tim
        {
            get
            {
                return _tim;
            }
            set
            {
                // Assigning copies the Time value into the three bytes starting at record offset
                // 13.
                _tim = value;
            }
        }

        // Operator
        public Span<byte> Oper
        {
            get
            {
                // Returns a span over record bytes 16–23. Writes through it land directly in the
                // record.
                return MemoryMarshal.CreateSpan(ref _oper[0], OPER_SIZE);
            }
        }

        // Interaction Type
        public byte Type
        {
            get
            {
                return _type;
            }
            set
            {
                // Stored as a single raw byte at offset 24. No check in this struct links this
                // value to which union view in u is filled.
                _type = value;
            }
        }

        public bool Fb1_0
        {
            get
            {
                // Tests mask 0x1, bit 0 of the flag byte at record offset 25.
                return IsSet(_fb1, 0x1);
            }
            set
            {
                // Set receives _fb1 by ref, so whatever it changes lands in this instance's flag
                // byte and not in a copy.
                Set(ref _fb1, 0x1, value);
            }
        }

        public bool Fb1_1
        {
            get
            {
                // Tests mask 0x2, bit 1 of the same flag byte.
                return IsSet(_fb1, 0x2);
            }
            set
            {
                Set(ref _fb1, 0x2, value);
            }
        }

        public bool Fb1_2
        {
            get
            {
                // Tests mask 0x4, bit 2 of the same flag byte. This is the highest bit that any
                // property here exposes.
                return IsSet(_fb1, 0x4);
            }
            set
            {
                Set(ref _fb1, 0x4, value);
            }
        }

        // Spare
        public Span<byte> Sp1
        {
            get
            {
                // Spans record bytes 54–59. This buffer is separate from TXAC_EVT0_U_LNCALL's Sp1,
                // which sits inside the union at bytes 27–29.
                return MemoryMarshal.CreateSpan(ref _sp1[0], SP1_SIZE);
            }
        }

        /// <summary>
        /// Unique Identifier for the Entry
        /// </summary>
        public uint Uid
        {
            get
            {
                // Read from record bytes 60–63 in the process's native byte order.
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }
    }
}
