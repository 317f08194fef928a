/*
 * Maps a 512-byte record with a nine-byte header of five scalars, then buffers of 13, 180 and 310
 * bytes that fill offsets 9 to 511. Properties copy the scalars, and the buffer properties return
 * Span<byte> views that read and write this struct's own bytes.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_23
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL23
{
    [FieldOffset(0)] private byte _type;
    [FieldOffset(1)] private byte _etype;
    [FieldOffset(2)] private uint _id;
    [FieldOffset(6)] private byte _mtype;
    /// <summary>
    /// _lang starts at 7, directly after the one-byte _mtype, so it is unaligned and ends at 8.
    /// </summary>
    [FieldOffset(7)] private ushort _lang;

    [StructLayout(LayoutKind.Sequential, Size = 13)]
    public unsafe struct Sp1Buffer { public byte FixedElementField; }
    [FieldOffset(9)] private Sp1Buffer _sp1;

    [StructLayout(LayoutKind.Sequential, Size = 180)]
    public unsafe struct DataBuffer { public byte FixedElementField; }
    /// <summary>
    /// _data covers 22 to 201, and 202 plus the 310 bytes of _sp2 reaches exactly 512.
    /// </summary>
    [FieldOffset(22)] private DataBuffer _data;

    [StructLayout(LayoutKind.Sequential, Size = 310)]
    public unsafe struct Sp2Buffer { public byte FixedElementField; }
    [FieldOffset(202)] private Sp2Buffer _sp2;

    public byte Type { get => _type; set => _type = value; }
    public byte Etype { get => _etype; set => _etype = value; }
    public uint Id { get => _id; set => _id = value; }
    public byte Mtype { get => _mtype; set => _mtype = value; }
    public ushort Lang { get => _lang; set => _lang = value; }
    public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp1.FixedElementField, 13);
    public System.Span<byte> Data => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _data.FixedElementField, 180);
    public System.Span<byte> Sp2 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _sp2.FixedElementField, 310);
}
