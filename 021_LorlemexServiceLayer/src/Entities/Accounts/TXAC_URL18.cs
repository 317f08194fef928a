/*
 * Maps a 512-byte record as a nine-byte header, a 13-byte buffer at offset 9 and a 490-byte buffer
 * from 22 to the end. Scalar properties copy values, Fb1_0 reaches one bit of _fb1, and the two
 * buffers come back as Span<byte> views into this struct.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_18
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL18
{
    [FieldOffset(0)] private byte _type;
    [FieldOffset(1)] private byte _lno;
    [FieldOffset(2)] private uint _acno;
    [FieldOffset(6)] private ushort _idx;
    [FieldOffset(8)] private byte _fb1;

    [StructLayout(LayoutKind.Sequential, Size = 13)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    [FieldOffset(9)] private Sp1Buffer _sp1;

    [StructLayout(LayoutKind.Sequential, Size = 490)]
    public unsafe struct UrlBuffer { public byte FixedElementField; }
    [FieldOffset(22)] private UrlBuffer _url;

    public byte Type { get => _type; set => _type = value; }
    public byte Lno { get => _lno; set => _lno = value; }
    public uint Acno { get => _acno; set => _acno = value; }
    public ushort Idx { get => _idx; set => _idx = value; }
    /// <summary>
    /// Only mask 1 of _fb1 has an accessor; the byte's other seven bits are stored as they are but
    /// cannot be reached through this type.
    /// </summary>
    public bool Fb1_0 { get => Bit.IsSet(_fb1, 1L); set => Bit.Set(ref _fb1, 1L, value); }
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 13);
    public System.Span<byte> Url => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _url.FixedElementField, 490);
}
