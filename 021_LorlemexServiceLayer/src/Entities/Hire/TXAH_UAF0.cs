/*
 * Defines a 256-byte binary record by explicit offsets. It holds runs of fixed byte buffers, a
 * Date2 value, two single bytes and one flag byte, followed by spare padding. Buffers are exposed
 * as Span<byte> views that alias the struct's storage, plain values through get/set properties,
 * and part of the flag byte through a bool property. Nothing here converts the bytes, so callers
 * encode and decode each field's content.
 */
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Satellite record UAF0.
    /// Description: HiRE Payment Statistics
    /// SAP TABLE: UAPROC
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAH_UAF0
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private fixed byte _pno[10];
        /// <summary>
        /// _pdate takes bytes 10 to 12, since _costs starts at 13. This is the same three-byte slot
        /// Date2 gets in the other Hire records.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(10)]
        private Date2 _pdate;
        /// <summary>
        /// The six-byte buffers _costs, _arev, _prev, _orev and _pdc and the three-byte buffers
        /// _daysa and _daysh sit back to back at 13, 19, 25, 28, 31, 37 and 43, ending at 49 where
        /// _aloc begins.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(13)]
        private fixed byte _costs[6];
        [System.Runtime.InteropServices.FieldOffset(19)]
        private fixed byte _arev[6];
        [System.Runtime.InteropServices.FieldOffset(25)]
        private fixed byte _daysa[3];
        [System.Runtime.InteropServices.FieldOffset(28)]
        private fixed byte _daysh[3];
        [System.Runtime.InteropServices.FieldOffset(31)]
        private fixed byte _prev[6];
        [System.Runtime.InteropServices.FieldOffset(37)]
        private fixed byte _orev[6];
        [System.Runtime.InteropServices.FieldOffset(43)]
        private fixed byte _pdc[6];
        /// <summary>
        /// Assignment Location
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(49)]
        private byte _aloc;
        [System.Runtime.InteropServices.FieldOffset(50)]
        private byte _cloc;
        /// <summary>
        /// _fb1 is the byte at offset 51, and Fb1_0 is the only property that reads or writes it.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(51)]
        private byte _fb1;
        /// <summary>
        /// 52 + 204 = 256, so the spare fills the record out to its declared Size exactly.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(52)]
        private fixed byte _sp1[204];

        #region Public Properties

        /// <summary>
        /// Payment Number
        /// </summary>
        public Span<byte> Pno
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _pno[0], 10);
            }
        }
        /// <summary>
        /// Payment Date
        /// </summary>
        public Date2 Pdate
        {
            get => _pdate;
            set => _pdate = value;
        }
        /// <summary>
        /// Payment Actual Costs
        /// </summary>
        public Span<byte> Costs
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _costs[0], 6);
            }
        }
        /// <summary>
        /// Payment Actual Revenue
        /// </summary>
        public Span<byte> Arev
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _arev[0], 6);
            }
        }
        /// <summary>
        /// Payment Actual Days Total
        /// </summary>
        public Span<byte> Daysa
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _daysa[0], 3);
            }
        }
        /// <summary>
        /// Payment Actual Hours
        /// </summary>
        public Span<byte> Daysh
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _daysh[0], 3);
            }
        }
        /// <summary>
        /// Pending Revenue
        /// </summary>
        public Span<byte> Prev
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _prev[0], 6);
            }
        }
        /// <summary>
        /// Published Revenue
        /// </summary>
        public Span<byte> Orev
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _orev[0], 6);
            }
        }
        /// <summary>
        /// Pending Costs
        /// </summary>
        public Span<byte> Pdc
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _pdc[0], 6);
            }
        }
        /// <summary>
        /// Assignment Location
        /// </summary>
        public byte Aloc
        {
            get => _aloc;
            set => _aloc = value;
        }
        /// <summary>
        /// Case Location
        /// </summary>
        public byte Cloc
        {
            get => _cloc;
            set => _cloc = value;
        }
        /// <summary>
        /// Unused Flag
        /// </summary>
        public bool Fb1_0
        {
            // Both accessors pass the same argument 1 to Bit, so reading and writing address the
            // same part of _fb1. The setter passes _fb1 by ref so that the result is stored back
            // into this struct.
            get => Bit.IsSet(_fb1, 1);
            set => Bit.Set(ref _fb1, 1, value);
        }
        /// <summary>
        /// Spare
        /// </summary>
        public Span<byte> Sp1
        {
            get
            {
                // As with every span here, the length must match the fixed size of 204, because
                // CreateSpan checks nothing. The view is valid only while the struct instance it
                // came from is.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1[0], 204);
            }
        }
        #endregion
    }
}
