/*
 * Exposes raw flag bytes and a few plain fields of this partial struct as typed properties. Each
 * Flg properties group reads or writes one bit of its byte through Bit.IsSet and Bit.Set. Sdd,
 * Last_prtbn and Defcusretloc pass straight through to their backing fields. Defsettlepercent
 * gives a two-byte view of its buffer.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
#pragma warning disable IDE1006 // Parametern- und Feldnamen müssen mit einem Kleinbuchstaben beginnen
    unsafe internal partial struct TXAC_SCA0
    {
        /// <summary>
        /// Masks are powers of two, so Flg67_n maps to bit n: Flg67_3 uses mask 8 (2^3). The setter
        /// passes _flg67 by ref, so the change lands in this struct's byte, not in a copy.
        /// </summary>
        public bool Flg67_0 { get => Bit.IsSet(_flg67, 1); set => Bit.Set(ref _flg67, 1, value); }
        public bool Flg67_1 { get => Bit.IsSet(_flg67, 2); set => Bit.Set(ref _flg67, 2, value); }
        public bool Flg67_2 { get => Bit.IsSet(_flg67, 4); set => Bit.Set(ref _flg67, 4, value); }
        public bool Flg67_3 { get => Bit.IsSet(_flg67, 8); set => Bit.Set(ref _flg67, 8, value); }
        public bool Flg67_4 { get => Bit.IsSet(_flg67, 16); set => Bit.Set(ref _flg67, 16, value); }
        public bool Flg67_5 { get => Bit.IsSet(_flg67, 32); set => Bit.Set(ref _flg67, 32, value); }
        public bool Flg67_6 { get => Bit.IsSet(_flg67, 64); set => Bit.Set(ref _flg67, 64, value); }
        public bool Flg67_7 { get => Bit.IsSet(_flg67, 128); set => Bit.Set(ref _flg67, 128, value); }

        /// <summary>
        /// Same bit layout as the _flg67 group, applied to _flg68, so setting one property cannot
        /// disturb another.
        /// </summary>
        public bool Flg68_0 { get => Bit.IsSet(_flg68, 1); set => Bit.Set(ref _flg68, 1, value); }
        public bool Flg68_1 { get => Bit.IsSet(_flg68, 2); set => Bit.Set(ref _flg68, 2, value); }
        public bool Flg68_2 { get => Bit.IsSet(_flg68, 4); set => Bit.Set(ref _flg68, 4, value); }
        public bool Flg68_3 { get => Bit.IsSet(_flg68, 8); set => Bit.Set(ref _flg68, 8, value); }
        public bool Flg68_4 { get => Bit.IsSet(_flg68, 16); set => Bit.Set(ref _flg68, 16, value); }
        public bool Flg68_5 { get => Bit.IsSet(_flg68, 32); set => Bit.Set(ref _flg68, 32, value); }
        public bool Flg68_6 { get => Bit.IsSet(_flg68, 64); set => Bit.Set(ref _flg68, 64, value); }
        public bool Flg68_7 { get => Bit.IsSet(_flg68, 128); set => Bit.Set(ref _flg68, 128, value); }
        /// <summary>
        /// Plain accessors without range checks: any byte or uint value is stored as given.
        /// </summary>
        public byte Sdd { get => _sdd; set => _sdd = value; }
        public uint Last_prtbn { get => _last_prtbn; set => _last_prtbn = value; }
        public byte Defcusretloc { get => _defcusretloc; set => _defcusretloc = value; }
        /// <summary>
        /// Has no setter, so values change only by writing into the returned span.
        /// </summary>
        public Span<byte> Defsettlepercent
        {
            get
            {
                // The span length is fixed at 2 here, whatever is stored, so index 0 and index 1
                // are the only valid positions.
                fixed (byte* pointer = _defsettlepercent) return new Span<byte>(pointer, 2);
            }
        }
        /// <summary>
        /// Same mask pattern as the earlier flag groups, here over _flg69.
        /// </summary>
        public bool Flg69_0 { get => Bit.IsSet(_flg69, 1); set => Bit.Set(ref _flg69, 1, value); }
        public bool Flg69_1 { get => Bit.IsSet(_flg69, 2); set => Bit.Set(ref _flg69, 2, value); }
        public bool Flg69_2 { get => Bit.IsSet(_flg69, 4); set => Bit.Set(ref _flg69, 4, value); }
        public bool Flg69_3 { get => Bit.IsSet(_flg69, 8); set => Bit.Set(ref _flg69, 8, value); }
        public bool Flg69_4 { get => Bit.IsSet(_flg69, 16); set => Bit.Set(ref _flg69, 16, value); }
        public bool Flg69_5 { get => Bit.IsSet(_flg69, 32); set => Bit.Set(ref _flg69, 32, value); }
        public bool Flg69_6 { get => Bit.IsSet(_flg69, 64); set => Bit.Set(ref _flg69, 64, value); }
        public bool Flg69_7 { get => Bit.IsSet(_flg69, 128); set => Bit.Set(ref _flg69, 128, value); }

    }
#pragma warning restore IDE1006 // Parametern- und Feldnamen müssen mit einem Kleinbuchstaben beginnen
}
