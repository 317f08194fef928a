/*
 * Maps a 512-byte binary record onto named fields by explicit offset. Byte-run data sits in fixed
 * buffers exposed as aliasing Span<byte> views, and scalar values (Date2, single bytes, a ushort)
 * are exposed as get/set properties. Spans write straight into the struct's storage, while the
 * scalar setters replace the stored value. The first three buffers and the byte at 511 sit at the
 * same offsets as in TXAH_TST1, which has the same 512-byte size.
 */
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Satellite record TST0.
    /// Description: Hire - General Statuses
    /// SAP Table: PSOUTPUT_AG_OPN
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAH_TST0
    {
        /// <summary>
        /// Together the fields tile bytes 0 to 511 with no gaps or overlaps. Changing any length
        /// means moving every later FieldOffset so the total stays at the declared Size of 512.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        private fixed byte _prf[10];
        [System.Runtime.InteropServices.FieldOffset(10)]
        private fixed byte _tlr[10];
        [System.Runtime.InteropServices.FieldOffset(20)]
        private fixed byte _trc[5];
        [System.Runtime.InteropServices.FieldOffset(25)]
        private fixed byte _rsv[4];
        /// <summary>
        /// Date2 values are stored inline, and the offsets 29, 32 and 35 leave three bytes for
        /// each. A larger Date2 would overlap the next field.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(29)]
        private Date2 _tdd;
        [System.Runtime.InteropServices.FieldOffset(32)]
        private Date2 _dot;
        [System.Runtime.InteropServices.FieldOffset(35)]
        private Date2 _drc;
        [System.Runtime.InteropServices.FieldOffset(38)]
        private fixed byte _oid[8];
        [System.Runtime.InteropServices.FieldOffset(46)]
        private fixed byte _tna[30];
        [System.Runtime.InteropServices.FieldOffset(76)]
        private byte _pah;
        [System.Runtime.InteropServices.FieldOffset(77)]
        private Date2 _ntd;
        [System.Runtime.InteropServices.FieldOffset(80)]
        private byte _fra;
        [System.Runtime.InteropServices.FieldOffset(81)]
        private byte _tcv;
        [System.Runtime.InteropServices.FieldOffset(82)]
        private fixed byte _adn[180];
        [System.Runtime.InteropServices.FieldOffset(262)]
        private fixed byte _tch[4];
        [System.Runtime.InteropServices.FieldOffset(266)]
        private fixed byte _tcm[5];
        [System.Runtime.InteropServices.FieldOffset(271)]
        private fixed byte _tcs[6];
        /// <summary>
        /// _lrc starts at the odd offset 277, right after _tcs ends (271 + 6), and explicit layout
        /// allows this unaligned placement. Its two bytes end at 278, so _sref begins at 279.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(277)]
        private ushort _lrc;
        [System.Runtime.InteropServices.FieldOffset(279)]
        private fixed byte _sref[10];
        /// <summary>
        /// _sp1 spans 289 to 510 (289 + 222 = 511), which leaves exactly one byte for _rtyp before
        /// the 512-byte end.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(289)]
        private fixed byte _sp1[222];
        [System.Runtime.InteropServices.FieldOffset(511)]
        private byte _rtyp;

        #region Public Properties

        /// <summary>
        /// Prime Reference
        /// </summary>
        public Span<byte> Prf
        {
            get
            {
                // CreateSpan does no bounds check, so the length passed here must equal the fixed
                // buffer's declared size; a larger value would expose the following fields. The
                // span refers to the storage of the instance the getter is called on, so calling
                // it on a copy edits only that copy.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _prf[0], 10);
            }
        }
        /// <summary>
        /// Template Reference
        /// </summary>
        public Span<byte> Tlr
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _tlr[0], 10);
            }
        }
        /// <summary>
        /// Record Type
        /// </summary>
        public Span<byte> Trc
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _trc[0], 5);
            }
        }
        /// <summary>
        /// Reserved
        /// </summary>
        public Span<byte> Rsv
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _rsv[0], 4);
            }
        }
        /// <summary>
        /// Transaction Date
        /// </summary>
        public Date2 Tdd
        {
            // The getter returns a copy of the inline Date2. Changing that copy does not update
            // the record until it is assigned back through the setter.
            get => _tdd;
            set => _tdd = value;
        }
        /// <summary>
        /// Date of Offer
        /// </summary>
        public Date2 Dot
        {
            get => _dot;
            set => _dot = value;
        }
        /// <summary>
        /// Date of Response
        /// </summary>
        public Date2 Drc
        {
            get => _drc;
            set => _drc = value;
        }
        /// <summary>
        /// Object ID
        /// </summary>
        public Span<byte> Oid
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _oid[0], 8);
            }
        }
        /// <summary>
        /// Template Name
        /// </summary>
        public Span<byte> Tna
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _tna[0], 30);
            }
        }
        /// <summary>
        /// Post Construct Address Status
        /// </summary>
        public byte Pah
        {
            get => _pah;
            set => _pah = value;
        }
        /// <summary>
        /// Next Review Date
        /// </summary>
        public Date2 Ntd
        {
            get => _ntd;
            set => _ntd = value;
        }
        /// <summary>
        /// Asset Sent Flag
        /// </summary>
        public byte Fra
        {
            get => _fra;
            set => _fra = value;
        }
        /// <summary>
        /// Contact Review Flag
        /// </summary>
        public byte Tcv
        {
            get => _tcv;
            set => _tcv = value;
        }
        /// <summary>
        /// Agency Notes
        /// </summary>
        public Span<byte> Adn
        {
            get
            {
                // Adn covers bytes 82 to 261 and is the largest named buffer. The span length of
                // 180 must stay in step with the _adn declaration.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _adn[0], 180);
            }
        }
        /// <summary>
        /// Contact Hours
        /// </summary>
        public Span<byte> Tch
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _tch[0], 4);
            }
        }
        /// <summary>
        /// Contact Minutes
        /// </summary>
        public Span<byte> Tcm
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _tcm[0], 5);
            }
        }
        /// <summary>
        /// Contact Seconds
        /// </summary>
        public Span<byte> Tcs
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _tcs[0], 6);
            }
        }
        /// <summary>
        /// Last Record Count
        /// </summary>
        public ushort Lrc
        {
            // Lrc reads and writes the two bytes at 277 in the machine's native byte order, since
            // nothing here converts endianness.
            get => _lrc;
            set => _lrc = value;
        }
        /// <summary>
        /// Sent Reference
        /// </summary>
        public Span<byte> Sref
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sref[0], 10);
            }
        }
        /// <summary>
        /// Spare
        /// </summary>
        public Span<byte> Sp1
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1[0], 222);
            }
        }
        /// <summary>
        /// Record Type
        /// </summary>
        public byte Rtyp
        {
            // Rtyp reads and writes the single byte at offset 511, the last byte covered by the
            // declared Size.
            get => _rtyp;
            set => _rtyp = value;
        }
        #endregion
    }
}
