/*
 * Maps one 64-byte record onto a struct whose explicit offsets fix each field at its byte
 * position. Fixed byte buffers are exposed as Span<byte> views over the struct's own storage.
 * Scalar fields have plain get/set properties, and the single flag byte is split into six per-bit
 * booleans.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Part 1 of the Earnings Parameter file that defines the employee earnings codes and associated calculated funding amounts.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 0x40)]
    internal unsafe struct TXAP_EPA1
    {
        /// <summary>
        /// The earnings reference displayed on payroll journal entry screens
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _ref[6];
        [FieldOffset(6)]
        private byte _type;

        /// <summary>
        /// The earnings link code.
        /// </summary>
        [FieldOffset(7)]
        private ushort _elc;
        [FieldOffset(9)]
        private ushort _taxyr;
        [FieldOffset(11)]
        private byte _perno;
        /// <summary>
        /// Fifteen bytes at 12–26; the next field starts at 27, so changing this length means
        /// shifting every later offset.
        /// </summary>
        [FieldOffset(12)]
        private fixed byte _des[0x0F];
        [FieldOffset(27)]
        private fixed byte _punit[4];
        [FieldOffset(31)]
        private fixed byte _vunit[4];
        [FieldOffset(35)]
        private fixed byte _pcash[5];
        [FieldOffset(40)]
        private fixed byte _vcash[5];
        [FieldOffset(45)]
        private fixed byte _cash[5];
        [FieldOffset(50)]
        private fixed byte _erc[5];
        [FieldOffset(55)]
        private byte _freq;
        [FieldOffset(56)]
        private byte _fb1;
        /// <summary>
        /// Seven bytes at 57–63 take the record exactly to the declared 0x40 size, so growing any
        /// field above must shrink this by the same amount.
        /// </summary>
        [FieldOffset(57)]
        private fixed byte _sp1[0x07];

        #region " Fields "

        /// <summary>
        /// Each span is built over the fixed buffer inside this instance, so writing through it
        /// changes the record itself; taken from a copy of the struct, it changes only the copy.
        /// </summary>
        public Span<Byte> Ref => MemoryMarshal.CreateSpan(ref this._ref[0], 6);
        public byte Type { get => this._type; set => this._type = value; }
        /// <summary>
        /// Elc and Taxyr sit at the odd offsets 7 and 9 and are read in the machine's native byte
        /// order.
        /// </summary>
        public ushort Elc { get => this._elc; set => this._elc = value; }
        public ushort Taxyr { get => this._taxyr; set => this._taxyr = value; }
        public byte Perno { get => this._perno; set => this._perno = value; }
        public Span<Byte> Des => MemoryMarshal.CreateSpan(ref this._des[0], 0x0F);
        public Span<Byte> Punit => MemoryMarshal.CreateSpan(ref this._punit[0], 4);
        public Span<Byte> Vunit => MemoryMarshal.CreateSpan(ref this._vunit[0], 4);
        public Span<Byte> Pcash => MemoryMarshal.CreateSpan(ref this._pcash[0], 5);
        public Span<Byte> Vcash => MemoryMarshal.CreateSpan(ref this._vcash[0], 5);
        public Span<Byte> Cash => MemoryMarshal.CreateSpan(ref this._cash[0], 5);
        public Span<Byte> Erc => MemoryMarshal.CreateSpan(ref this._erc[0], 5);
        public byte Freq { get => this._freq; set => this._freq = value; }
        /// <summary>
        /// Each flag tests or sets one mask in _fb1, bit n for Fb1_n (Fb1_3 uses 0x08); masks 0x40
        /// and 0x80 have no property.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0x01); set => Bit.Set(ref _fb1, 0x01, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0x02); set => Bit.Set(ref _fb1, 0x02, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0x04); set => Bit.Set(ref _fb1, 0x04, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 0x08); set => Bit.Set(ref _fb1, 0x08, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 0x10); set => Bit.Set(ref _fb1, 0x10, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 0x20); set => Bit.Set(ref _fb1, 0x20, value); }
        public Span<Byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 0x07);

        #endregion
    }
}
