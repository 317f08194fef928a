/*
 * Lays out a 512-byte binary record as fixed byte buffers and two single bytes at explicit
 * offsets. Each buffer is exposed as a Span<byte> that writes straight into the struct, and each
 * single byte through a get/set property. The leading 25 bytes (_prf, _tlr, _trc) and the byte at
 * 511 share their offsets with TXAH_TST0.
 */
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Satellite record TST1.
    /// Description: HiRE Reconciliation Summary
    ///  SAP Table: PSOUTPUT_RECON_OPN
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAH_TST1
    {
        /// <summary>
        /// Offsets tile the record with no gaps: 0, 10, 20, 25, 29, 39, 40, 100 and 103, then 103 +
        /// 408 = 511 for _rtyp, closing at the declared 512.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        private fixed byte _prf[10];
        [System.Runtime.InteropServices.FieldOffset(10)]
        private fixed byte _tlr[10];
        [System.Runtime.InteropServices.FieldOffset(20)]
        private fixed byte _trc[5];
        [System.Runtime.InteropServices.FieldOffset(25)]
        private fixed byte _tnm[4];
        [System.Runtime.InteropServices.FieldOffset(29)]
        private fixed byte _trf[10];
        /// <summary>
        /// _tst is one whole byte at 39, between the ten-byte _trf (29 to 38) and the sixty-byte
        /// _rem that starts at 40.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(39)]
        private byte _tst;
        [System.Runtime.InteropServices.FieldOffset(40)]
        private fixed byte _rem[60];
        [System.Runtime.InteropServices.FieldOffset(100)]
        private fixed byte _lta[3];
        /// <summary>
        /// _sp1 is sized to fill bytes 103 to 510 so that _rtyp lands on the final byte.
        /// Lengthening a named field means shortening this spare by the same amount.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(103)]
        private fixed byte _sp1[408];
        [System.Runtime.InteropServices.FieldOffset(511)]
        private byte _rtyp;

        #region Public Properties

        /// <summary>
        /// Prime Ref
        /// </summary>
        public Span<byte> Prf
        {
            get
            {
                // Each getter builds its span from a reference to element 0 and an explicit
                // length, with no bounds check. The length must therefore match the buffer's
                // declared size to keep the span inside its own field.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _prf[0], 10);
            }
        }
        /// <summary>
        /// Template Ref
        /// </summary>
        public Span<byte> Tlr
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _tlr[0], 10);
            }
        }
        /// <summary>
        /// Template Type
        /// </summary>
        public Span<byte> Trc
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _trc[0], 5);
            }
        }
        /// <summary>
        /// Template Name
        /// </summary>
        public Span<byte> Tnm
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _tnm[0], 4);
            }
        }
        /// <summary>
        /// Transaction Ref
        /// </summary>
        public Span<byte> Trf
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _trf[0], 10);
            }
        }
        /// <summary>
        /// Transaction Status
        /// </summary>
        public byte Tst
        {
            get => _tst;
            set => _tst = value;
        }
        /// <summary>
        /// Reconciliation Remark
        /// </summary>
        public Span<byte> Rem
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _rem[0], 60);
            }
        }
        /// <summary>
        /// Last Attempt Count
        /// </summary>
        public Span<byte> Lta
        {
            get
            {
                // Lta is a three-byte buffer exposed raw, so callers must encode and decode any
                // count it holds.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _lta[0], 3);
            }
        }
        /// <summary>
        /// Spare
        /// </summary>
        public Span<byte> Sp1
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1[0], 408);
            }
        }
        /// <summary>
        /// Record Type
        /// </summary>
        public byte Rtyp
        {
            get => _rtyp;
            set => _rtyp = value;
        }
        #endregion
    }
}
