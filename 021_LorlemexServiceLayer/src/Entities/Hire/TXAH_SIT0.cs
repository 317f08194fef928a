/*
 * Gives a fixed 256-byte binary record a typed view made of four fixed byte buffers laid end to
 * end at explicit offsets. Each buffer is exposed as a Span<byte> that aliases the struct's own
 * storage, not a copy. Callers fill or parse the record in place by reading and writing bytes
 * through these spans.
 */
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Satellite record SIT0.
    /// Description: HiRE Availability Status
    /// SAP TABLE: ZTPM_AIP_049
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAH_SIT0
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private fixed byte _cus[4];
        [System.Runtime.InteropServices.FieldOffset(4)]
        private fixed byte _ref[10];
        [System.Runtime.InteropServices.FieldOffset(14)]
        private fixed byte _adr[100];
        /// <summary>
        /// Offsets run 0, 4, 14 and 114, and each buffer ends where the next one starts. 114 + 142
        /// = 256 fills the declared Size exactly, so resizing any field means shifting every later
        /// offset.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(114)]
        private fixed byte _sp1[142];

        #region Public Properties

        /// <summary>
        /// Customer Code
        /// </summary>
        public Span<byte> Cus
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _cus[0], 4);
            }
        }
        /// <summary>
        /// Reference
        /// </summary>
        public Span<byte> Ref
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _ref[0], 10);
            }
        }
        /// <summary>
        /// Address Code
        /// </summary>
        public Span<byte> Adr
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _adr[0], 100);
            }
        }
        /// <summary>
        /// Spare
        /// </summary>
        public Span<byte> Sp1
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1[0], 142);
            }
        }
        #endregion
    }
}
