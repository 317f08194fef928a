/*
 * Lays out a 512-byte record as a six-byte header, a 490-byte buffer at offset 6 and a 16-byte
 * buffer at 496. Scalars are copied through properties, and the buffers are returned as Span<byte>
 * views into this struct.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_22
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL22
{
    [FieldOffset(0)] private byte _type;
    [FieldOffset(1)] private uint _ebg;
    /// <summary>
    /// _id here is a single byte at offset 5, unlike the wider _id fields of TXAC_URL16, TXAC_URL17
    /// and TXAC_URL23.
    /// </summary>
    [FieldOffset(5)] private byte _id;

    [StructLayout(LayoutKind.Sequential, Size = 490)]
    public unsafe struct UrlBuffer { public byte FixedElementField; }
    [FieldOffset(6)] private UrlBuffer _url;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    [FieldOffset(496)] private Sp1Buffer _sp1;

    public byte Type { get => _type; set => _type = value; }
    public uint Ebg { get => _ebg; set => _ebg = value; }
    public byte Id { get => _id; set => _id = value; }
    public System.Span<byte> Url => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _url.FixedElementField, 490);
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 16);
}
