/*
 * A fixed 256-byte record whose fields sit at set byte offsets through explicit layout. Text-like
 * fields are fixed byte buffers, which are read and written as spans over the struct's own
 * storage. Numeric fields use plain get/set properties.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Offsets run back to back with no alignment padding, so the UInt32 at 13 directly follows the
    /// 10-byte buffer at 3. Sp1 starts at 136 and is 120 bytes long, which ends the record at 256,
    /// the declared Size.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal struct TXAC_AUD0
    {
        [FieldOffset(0)] private unsafe fixed byte _otype[3]; // type of object (C or F)
        [FieldOffset(3)] private unsafe fixed byte _oref[10];
        [FieldOffset(13)] private UInt32 _etype;
        [FieldOffset(17)] private unsafe fixed byte _edes[60];
        /// <summary>
        /// The next field starts at 84, so the layout gives Clock at most 7 bytes.
        /// </summary>
        [FieldOffset(77)] private Clock _clck;
        [FieldOffset(84)] private unsafe fixed byte _opid[8];
        [FieldOffset(92)] private unsafe fixed byte _fdes[35];
        [FieldOffset(127)] private unsafe fixed byte _dtype[3];
        [FieldOffset(130)] private UInt32 _uid;
        [FieldOffset(134)] private UInt16 _userno;
        [FieldOffset(136)] private unsafe fixed byte _sp1[120];

        /// <summary>type of object (C or F)</summary>>
        public unsafe Span<byte> Otype => MemoryMarshal.CreateSpan(ref _otype[0], 3);
        /// <summary>
        /// Each span aliases the bytes of the instance it was read from, so writes through it
        /// change that instance. The span must not be used once that instance is gone.
        /// </summary>
        public unsafe Span<byte> Oref => MemoryMarshal.CreateSpan(ref _oref[0], 10);
        public UInt32 Etype { get => _etype; set => _etype = value; }
        public unsafe Span<byte> Edes => MemoryMarshal.CreateSpan(ref _edes[0], 60);
        public Clock Clck { get => _clck; set => _clck = value; }
        public unsafe Span<byte> Opid => MemoryMarshal.CreateSpan(ref _opid[0], 8);
        public unsafe Span<byte> Fdes => MemoryMarshal.CreateSpan(ref _fdes[0], 35);
        public unsafe Span<byte> Dtype => MemoryMarshal.CreateSpan(ref _dtype[0], 3);
        public UInt32 Uid { get => _uid; set => _uid = value; }
        public UInt16 Userno { get => _userno; set => _userno = value; }
        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 120);
    }
}
