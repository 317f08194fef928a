/*
 * Lays out a 512-byte record as an eight-byte header of five scalar fields, followed by a 255-byte
 * buffer at offset 8 and a 249-byte buffer at 263. Properties copy the header values and return
 * Span<byte> views over the buffers, so changes land in this struct's storage.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_17
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL17
{
    [FieldOffset(0)] private byte _type;
    [FieldOffset(1)] private byte _site;
    [FieldOffset(2)] private uint _id;
    [FieldOffset(6)] private byte _changed;
    [FieldOffset(7)] private byte _priority;

    [StructLayout(LayoutKind.Sequential, Size = 255)]
    public unsafe struct UrlBuffer { public byte FixedElementField; }
    /// <summary>
    /// 8 plus 255 gives 263, where _sp1 begins, and 263 plus 249 is exactly 512.
    /// </summary>
    [FieldOffset(8)] private UrlBuffer _url;

    [StructLayout(LayoutKind.Sequential, Size = 249)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    [FieldOffset(263)] private Sp1Buffer _sp1;

    public byte Type { get => _type; set => _type = value; }
    public byte Site { get => _site; set => _site = value; }
    public uint Id { get => _id; set => _id = value; }
    public byte Changed { get => _changed; set => _changed = value; }
    public byte Priority { get => _priority; set => _priority = value; }
    public System.Span<byte> Url => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _url.FixedElementField, 255);
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 249);
}
