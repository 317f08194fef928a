/*
 * Overlays a 512-byte record with a Type byte, the 10-byte Ref and 6-byte Order buffers, 14 bytes
 * in Sp1 and a flag byte at offset 31. A 480-byte Text buffer then fills offsets 32 to 511. The
 * buffers are Span<byte> views into the struct's own storage, so writes through them change that
 * instance.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    [StructLayout(LayoutKind.Explicit, Size = 512, CharSet = CharSet.Ansi)]
    internal unsafe struct TXAC_PDN0
    {
        //    1
        [FieldOffset(0)] private byte _type; public byte Type { get => _type; set => _type = value; }

        //    10
        [FieldOffset(1)] private fixed byte _ref[10]; public Span<byte> Ref => MemoryMarshal.CreateSpan<byte>(ref _ref[0], 10);

        //    6
        [FieldOffset(11)] private fixed byte _order[6]; public Span<byte> Order => MemoryMarshal.CreateSpan<byte>(ref _order[0], 6);

        //    14
        [FieldOffset(17)] private fixed byte _sp1[14]; public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 14);

        /// <summary>
        /// Flg_0 passes only bit value 1 to Bit, so the other bit values of this byte have no
        /// property.
        /// </summary>
        [FieldOffset(31)] private byte _flg; public bool Flg_0 { get => Kernel.Datatypes.Bit.IsSet(_flg, 1); set => Kernel.Datatypes.Bit.Set(ref _flg, 1, value); }

        //    480
        [FieldOffset(32)] private fixed byte _text[480]; public Span<byte> Text => MemoryMarshal.CreateSpan<byte>(ref _text[0], 480);
    }
}
