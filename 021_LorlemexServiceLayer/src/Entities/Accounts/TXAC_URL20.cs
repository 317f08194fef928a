/*
 * Maps a 512-byte record as a type byte, a 10-byte buffer, a site byte at offset 11, a second
 * 10-byte buffer, and a 490-byte buffer from 22 to 511. Properties copy the two bytes and return
 * Span<byte> views into this struct for the three buffers.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_20
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL20
{
    [FieldOffset(0)] private byte _type;

    [StructLayout(LayoutKind.Sequential, Size = 10)]
    public unsafe struct RefBuffer { public byte FixedElementField; }
    [FieldOffset(1)] private RefBuffer _ref;

    /// <summary>
    /// _site sits between two buffers at offset 11, directly after _ref covers bytes 1 to 10.
    /// </summary>
    [FieldOffset(11)] private byte _site;

    [StructLayout(LayoutKind.Sequential, Size = 10)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    [FieldOffset(12)] private Sp1Buffer _sp1;

    [StructLayout(LayoutKind.Sequential, Size = 490)]
    public unsafe struct UrlBuffer { public byte FixedElementField; }
    [FieldOffset(22)] private UrlBuffer _url;

    public byte Type { get => _type; set => _type = value; }
    public System.Span<byte> Ref => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _ref.FixedElementField, 10);
    public byte Site { get => _site; set => _site = value; }
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 10);
    public System.Span<byte> Url => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _url.FixedElementField, 490);
}
