/*
 * Overlays a fixed 1024-byte record with explicit offsets, so each field sits at a set byte
 * position with no padding between fields. Multi-byte runs are exposed as Span<byte> views that
 * write straight into this instance. Single bytes, the ushort and the two Date2 values use plain
 * get/set properties. Two boolean properties share one flag byte.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Offsets run back to back from 0 up to 377, and the last 647-byte run brings the total to
    /// exactly 1024 (377 + 647).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_VRF0
    {
        [FieldOffset(0)]
        private fixed byte _ccode[2];

        [FieldOffset(2)]
        private fixed byte _eccc[2];

        [FieldOffset(4)]
        private fixed byte _area[50];

        [FieldOffset(54)]
        private fixed byte _des[50];

        [FieldOffset(104)]
        private fixed byte _icc[2];

        [FieldOffset(106)]
        private byte _rnf;

        /// <summary>
        /// The layout leaves 3 bytes for this Date2 (offsets 107 to 109, before _regno at 110), and
        /// _endregdate at 162 gets the same 3-byte slot.
        /// </summary>
        [FieldOffset(107)]
        private Date2 _regdate;

        [FieldOffset(110)]
        private fixed byte _regno[30];

        [FieldOffset(140)]
        private byte _flgs;

        [FieldOffset(141)]
        private byte _dvc;

        /// <summary>
        /// Occupies offsets 142 and 143 and is read and written in the machine's native byte order,
        /// since it is a plain ushort field.
        /// </summary>
        [FieldOffset(142)]
        private ushort _nac;

        [FieldOffset(144)]
        private byte _evc;

        [FieldOffset(145)]
        private fixed byte _eori[17];

        [FieldOffset(162)]
        private Date2 _endregdate;

        [FieldOffset(165)]
        private fixed byte _eori2[17];

        [FieldOffset(182)]
        private fixed byte _iossn[15];

        [FieldOffset(197)]
        private fixed byte _rcd[180];

        /// <summary>
        /// Fills the record out to 1024 bytes; its span is rebuilt on each access from the buffer's
        /// first element and a hard-coded length that must match the declared size.
        /// </summary>
        [FieldOffset(377)]
        private fixed byte _sp1[647];


        // _ccode

        public Span<byte> Ccode => MemoryMarshal.CreateSpan(ref _ccode[0], 2);

        // _eccc

        public Span<byte> Eccc => MemoryMarshal.CreateSpan(ref _eccc[0], 2);

        // _area

        public Span<byte> Area => MemoryMarshal.CreateSpan(ref _area[0], 50);
        
        // _des

        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 50);

        // _icc

        public Span<byte> Icc => MemoryMarshal.CreateSpan(ref _icc[0], 2);

        // _rnf

        public byte Rnf
        {
            get => _rnf;
            set => _rnf = value;
        }

        // _regdate

        public Date2 Regdate
        {
            get => _regdate;
            set => _regdate = value;
        }

        // _regno

        public Span<byte> Regno => MemoryMarshal.CreateSpan(ref _regno[0], 30);

        // _flgs

        public bool Flgs_0
        {
            // Flgs_0 and Flgs_1 both live in the single _flgs byte, passing 1 and 2 respectively,
            // and the setter passes the field by ref so Bit changes this instance's byte.
            get => Bit.IsSet(_flgs, 1);
            set => Bit.Set(ref _flgs, 1, value);
        }

        // _flgs

        public bool Flgs_1
        {
            get => Bit.IsSet(_flgs, 2);
            set => Bit.Set(ref _flgs, 2, value);
        }

        // _dvc

        public Byte Dvc
        {
            get => _dvc;
            set => _dvc = value;
        }

        // _nac

        public UInt16 Nac
        {
            get => _nac;
            set => _nac = value;
        }

        // _evc

        public Byte Evc
        {
            get => _evc;
            set => _evc = value;
        }

        // _eori

        public Span<byte> Eori => MemoryMarshal.CreateSpan(ref _eori[0], 17);

        // _endregdate

        public Date2 Endregdate
        {
            get => _endregdate;
            set => _endregdate = value;
        }

        // _eori2

        public Span<byte> Eori2 => MemoryMarshal.CreateSpan(ref _eori2[0], 17);

        // _iossn

        public Span<byte> Iossn => MemoryMarshal.CreateSpan(ref _iossn[0], 15);
        
        // _rcd

        public Span<byte> Rcd => MemoryMarshal.CreateSpan(ref _rcd[0], 180);
        
        // _sp1

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 647);
    }
}
