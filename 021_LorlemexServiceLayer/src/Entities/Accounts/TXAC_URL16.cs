/*
 * Gives a 512-byte record a fixed layout: four small integers in bytes 0 to 5, then three inline
 * buffers of 16, 300 and 190 bytes that fill the rest exactly. Scalars are copied through
 * properties, and the buffers are exposed as Span<byte> views that write into the struct itself.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_16
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL16
{
    [FieldOffset(0)] private byte _type;
    [FieldOffset(1)] private byte _site;
    [FieldOffset(2)] private ushort _id;
    [FieldOffset(4)] private ushort _lang;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    [FieldOffset(6)] private Sp1Buffer _sp1;

    [StructLayout(LayoutKind.Sequential, Size = 300)]
    public unsafe struct ValueBuffer { public byte FixedElementField; }
    /// <summary>
    /// _value starts at 22 because _sp1 occupies bytes 6 to 21. Its 300 bytes end at 321, and 322
    /// plus the 190 bytes of _sp2 reaches 512.
    /// </summary>
    [FieldOffset(22)] private ValueBuffer _value;

    [StructLayout(LayoutKind.Sequential, Size = 190)]
    public unsafe struct Sp2Buffer { public byte FixedElementField; }
    [FieldOffset(322)] private Sp2Buffer _sp2;

    public byte Type { get => _type; set => _type = value; }
    public byte Site { get => _site; set => _site = value; }
    public ushort Id { get => _id; set => _id = value; }
    public ushort Lang { get => _lang; set => _lang = value; }
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 16);
    public System.Span<byte> Value => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _value.FixedElementField, 300);
    public System.Span<byte> Sp2 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp2.FixedElementField, 190);
}
