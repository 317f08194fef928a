/*
 * Lays a 512-byte record out as a seven-byte header, then a 490-byte buffer at offset 7 and a
 * 15-byte buffer at 497 that ends at byte 511. Properties copy the three scalars and return
 * Span<byte> views over the buffers within this struct.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_19
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL19
{
    [FieldOffset(0)] private byte _type;
    /// <summary>
    /// _ebg starts at offset 1, so this uint is unaligned; its bytes 1 to 4 are in native order.
    /// </summary>
    [FieldOffset(1)] private uint _ebg;
    [FieldOffset(5)] private ushort _lang;

    [StructLayout(LayoutKind.Sequential, Size = 490)]
    public unsafe struct UrlBuffer { public byte FixedElementField; }
    [FieldOffset(7)] private UrlBuffer _url;

    [StructLayout(LayoutKind.Sequential, Size = 15)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    [FieldOffset(497)] private Sp1Buffer _sp1;

    public byte Type { get => _type; set => _type = value; }
    public uint Ebg { get => _ebg; set => _ebg = value; }
    public ushort Lang { get => _lang; set => _lang = value; }
    public System.Span<byte> Url => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _url.FixedElementField, 490);
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 15);
}
