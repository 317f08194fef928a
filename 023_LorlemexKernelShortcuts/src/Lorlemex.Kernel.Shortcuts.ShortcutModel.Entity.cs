/*
 * Defines the 2048-byte shortcut record as an explicit-layout struct. Fixed byte buffers are
 * exposed as spans over the struct's own memory, and numeric fields are exposed as properties.
 * ShortcutConverter fills the fields and then calls CalculateChecksum, which stores a byte sum of
 * the whole record in one of its bytes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.Kernel.Shortcuts
{
    /// <summary>
    /// The offsets leave no gaps: _server at 84 plus 129 bytes ends at 213 where _cid starts, _home
    /// at 407 plus 260 ends at 667, _spare runs to 1024, and _pda fills the last 1024 bytes. Pack =
    /// 1 lets ushorts sit at odd offsets such as 227.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 2048, Pack = 1)]
    [SuppressMessage("ReSharper", "NotAccessedField.Local", Justification = "Fixed field")]
    internal unsafe struct Shortcut
    {
        /// <summary>
        /// ShortcutFactory empties a home path of this length or longer, counted after it adds a
        /// trailing backslash.
        /// </summary>
        public const int HomeLength = 260;

        #region Member variables

        [FieldOffset(0)]
        private fixed byte _label[80];
        [FieldOffset(80)]
        private ushort _version;
        [FieldOffset(82)]
        // ReSharper disable once FieldCanBeMadeReadOnly.Local
        private ushort _type;
        [FieldOffset(84)]
        private fixed byte _server[129];
        [FieldOffset(213)]
        private fixed byte _cid[3];
        [FieldOffset(216)]
        private fixed byte _program[8];
        [FieldOffset(224)]
        private fixed byte _pid[3];
        [FieldOffset(227)]
        // ReSharper disable once FieldCanBeMadeReadOnly.Local
        private ushort _epoint;
        [FieldOffset(229)]
        private fixed byte _title[41];
        [FieldOffset(270)]
        private byte _status;
        [FieldOffset(271)]
        private byte _checksum;
        [FieldOffset(272)]
        private fixed byte _share[129];
        [FieldOffset(401)]
        private fixed byte _licno[6];
        [FieldOffset(407)]
        private fixed byte _home[HomeLength];
        [FieldOffset(667)]
        private fixed byte _spare[357];
        [FieldOffset(1024)]
        private fixed byte _pda[1024];

        #endregion



        #region Methods

        /// <summary>
        /// Each span points into this instance's storage, so writes through it change the struct,
        /// and it stays valid only while the instance does not move.
        /// </summary>
        public Span<byte> Label => new Span<byte>(Unsafe.AsPointer(ref _label[0]), 80);

        public ushort Version
        {
            get => _version;
            set => _version = value;
        }

        public ushort Type
        {
            get => _type;
            set => _type = value;
        }

        public Span<byte> Server => new Span<byte>(Unsafe.AsPointer(ref _server[0]), 129);

        public Span<byte> Cid => new Span<byte>(Unsafe.AsPointer(ref _cid[0]), 3);

        public Span<byte> Program => new Span<byte>(Unsafe.AsPointer(ref _program[0]), 8);

        public Span<byte> Pid => new Span<byte>(Unsafe.AsPointer(ref _pid[0]), 3);

        public ushort Epoint
        {
            get => _epoint;
            set => _epoint = value;
        }

        public Span<byte> Title => new Span<byte>(Unsafe.AsPointer(ref _title[0]), 41);

        public byte Status
        {
            get => _status;
            set => _status = value;
        }

        public byte Checksum
        {
            get => _checksum;
            set => _checksum = value;
        }

        public Span<byte> Share => new Span<byte>(Unsafe.AsPointer(ref _share[0]), 129);

        public Span<byte> Licno => new Span<byte>(Unsafe.AsPointer(ref _licno[0]), 6);

        public Span<byte> Home => new Span<byte>(Unsafe.AsPointer(ref _home[0]), HomeLength);

        public Span<byte> Pda => new Span<byte>(Unsafe.AsPointer(ref _pda[0]), 1024);

        public void CalculateChecksum()
        {
            var ptr = (byte*)Unsafe.AsPointer(ref this);

            // Zeroing _checksum first keeps its old value out of the sum. Byte addition wraps
            // modulo 256, so bytes 200 and 100 with all others zero give 44.
            _checksum = 0;
            byte checksum = 0;

            for (int i = 0; i != Marshal.SizeOf<Shortcut>(); i++)
            {
                checksum += ptr[i];
            }

            _checksum = checksum;
        }

        #endregion
    }
}
