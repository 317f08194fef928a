/*
 * Maps a 512-byte record that holds one byte at offset 0 followed by three raw buffers of 6, 15
 * and 490 bytes, with no other typed fields. Each buffer property returns a Span<byte> over the
 * struct's own bytes, so callers fill or parse the buffers in place.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_2
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL2
{
    [FieldOffset(0)] private byte _type;

    [StructLayout(LayoutKind.Sequential, Size = 6)]
    public unsafe struct DrfBuffer { public byte FixedElementField; }
    [FieldOffset(1)] private DrfBuffer _drf;

    [StructLayout(LayoutKind.Sequential, Size = 15)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    [FieldOffset(7)] private Sp1Buffer _sp1;

    [StructLayout(LayoutKind.Sequential, Size = 490)]
    public unsafe struct UrlBuffer { public byte FixedElementField; }
    /// <summary>
    /// _sp1 ends at 21, so the 490-byte _url begins at 22 and ends at 511.
    /// </summary>
    [FieldOffset(22)] private UrlBuffer _url;

    public byte Type { get => _type; set => _type = value; }
    public System.Span<byte> Drf => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _drf.FixedElementField, 6);
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 15);
    public System.Span<byte> Url => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _url.FixedElementField, 490);
}
