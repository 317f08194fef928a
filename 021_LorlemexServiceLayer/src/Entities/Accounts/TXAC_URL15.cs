/*
 * Maps a 512-byte record whose first twelve bytes hold byte, uint and ushort fields and whose
 * remaining 500 bytes are four inline buffers of 10, 250, 180 and 60 bytes. Properties copy the
 * scalars and return Span<byte> views into the struct's own storage, so the buffers are edited in
 * place without copying.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_15
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL15
{
    [FieldOffset(0)] private byte _type;
    [FieldOffset(1)] private byte _site;
    /// <summary>
    /// _cuid covers bytes 2 to 5 and _lang covers 6 to 7, so _nuid lands at 8 and ends at 11, just
    /// before the first buffer.
    /// </summary>
    [FieldOffset(2)] private uint _cuid;
    [FieldOffset(6)] private ushort _lang;
    [FieldOffset(8)] private uint _nuid;

    [StructLayout(LayoutKind.Sequential, Size = 10)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    [FieldOffset(12)] private Sp1Buffer _sp1;

    [StructLayout(LayoutKind.Sequential, Size = 250)]
    public unsafe struct UrlBuffer { public byte FixedElementField; }
    [FieldOffset(22)] private UrlBuffer _url;

    [StructLayout(LayoutKind.Sequential, Size = 180)]
    public unsafe struct DescrBuffer { public byte FixedElementField; }
    [FieldOffset(272)] private DescrBuffer _descr;

    [StructLayout(LayoutKind.Sequential, Size = 60)]
    public unsafe struct Sp2Buffer { public byte FixedElementField; }
    [FieldOffset(452)] private Sp2Buffer _sp2;

    public byte Type { get => _type; set => _type = value; }
    public byte Site { get => _site; set => _site = value; }
    public uint Cuid { get => _cuid; set => _cuid = value; }
    public ushort Lang { get => _lang; set => _lang = value; }
    public uint Nuid { get => _nuid; set => _nuid = value; }
    /// <summary>
    /// Each span's length equals its buffer's Size (10, 250, 180, 60); a different length would
    /// reach into the neighbouring field.
    /// </summary>
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 10);
    public System.Span<byte> Url => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _url.FixedElementField, 250);
    public System.Span<byte> Descr => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _descr.FixedElementField, 180);
    public System.Span<byte> Sp2 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp2.FixedElementField, 60);
}
