/*
 * Maps a 512-byte record as a type byte, a 10-byte buffer, three small scalars in bytes 11 to 14,
 * a 317-byte buffer, and a 180-byte buffer that closes the record. Properties copy the scalars and
 * hand out Span<byte> views over the buffers inside this struct.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_21
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL21
{
    [FieldOffset(0)] private byte _type;

    [StructLayout(LayoutKind.Sequential, Size = 10)]
    public unsafe struct RefBuffer { public byte FixedElementField; }
    [FieldOffset(1)] private RefBuffer _ref;

    [FieldOffset(11)] private byte _site;
    [FieldOffset(12)] private byte _mtype;
    /// <summary>
    /// _lang is a two-byte value at the odd offset 13, so it is unaligned and covers bytes 13 and
    /// 14.
    /// </summary>
    [FieldOffset(13)] private ushort _lang;

    [StructLayout(LayoutKind.Sequential, Size = 317)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    /// <summary>
    /// 15 plus 317 gives 332, where _data starts, and its 180 bytes end at 511.
    /// </summary>
    [FieldOffset(15)] private Sp1Buffer _sp1;

    [StructLayout(LayoutKind.Sequential, Size = 180)]
    public unsafe struct DataBuffer { public byte FixedElementField; }
    [FieldOffset(332)] private DataBuffer _data;

    public byte Type { get => _type; set => _type = value; }
    public System.Span<byte> Ref => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _ref.FixedElementField, 10);
    public byte Site { get => _site; set => _site = value; }
    public byte Mtype { get => _mtype; set => _mtype = value; }
    public ushort Lang { get => _lang; set => _lang = value; }
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 317);
    public System.Span<byte> Data => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _data.FixedElementField, 180);
}
