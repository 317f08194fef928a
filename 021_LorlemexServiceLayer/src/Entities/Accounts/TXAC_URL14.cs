/*
 * Lays one 512-byte record out at fixed byte offsets so its fields can be read and written in
 * place. The private fields tile offsets 0 to 511 with no gaps. The properties copy scalars in or
 * out, test or set single bits of _flg1, or return Span<byte> views over three inline buffers.
 * Integers keep the machine's native byte order, and the buffers hold raw bytes with no encoding
 * applied.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts;

using Lorlemex.Kernel.Datatypes;
using Kernel;
using System;
using System.Runtime.InteropServices;

// TXAC_URL_14
#pragma warning disable CS0169, CA1815, CS3016, IDE1006, IDE0044, IDE0060
[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_URL14
{
    [FieldOffset(0)] private byte _type;
    [FieldOffset(1)] private byte _site;
    [FieldOffset(2)] private ushort _lang;
    [FieldOffset(4)] private byte _sln;
    [FieldOffset(5)] private uint _suid;
    [FieldOffset(9)] private uint _buid;
    [FieldOffset(13)] private byte _flg1;

    [FieldOffset(14)] private uint _image;

    /// <summary>
    /// Each buffer struct's Size, not its one declared byte, sets its footprint: 180 bytes here
    /// cover offsets 18 to 197, which is why _link starts at 198.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 180)]
    public unsafe struct AltBuffer { public byte FixedElementField; }
    [FieldOffset(18)] private AltBuffer _alt;

    [StructLayout(LayoutKind.Sequential, Size = 250)]
    public unsafe struct LinkBuffer { public byte FixedElementField; }
    [FieldOffset(198)] private LinkBuffer _link;

    [StructLayout(LayoutKind.Sequential, Size = 50)]
    public unsafe struct DscBuffer { public byte FixedElementField; }
    [FieldOffset(448)] private DscBuffer _dsc;

    [FieldOffset(498)] private byte _itype;
    [FieldOffset(499)] private uint _sort;
    [FieldOffset(503)] private ushort _agrp;
    /// <summary>
    /// The offsets leave three bytes each for _sdat and _edat, so Date2 must occupy no more than
    /// three bytes or the two dates and _sp1 would overlap.
    /// </summary>
    [FieldOffset(505)] private Date2 _sdat;
    [FieldOffset(508)] private Date2 _edat;
    [FieldOffset(511)] private byte _sp1;

    public byte Type { get => _type; set => _type = value; }
    public byte Site { get => _site; set => _site = value; }
    public ushort Lang { get => _lang; set => _lang = value; }
    public byte Sln { get => _sln; set => _sln = value; }
    public uint Suid { get => _suid; set => _suid = value; }
    public uint Buid { get => _buid; set => _buid = value; }
    /// <summary>
    /// Flg1_0 to Flg1_3 hand Bit the masks 1, 2, 4 and 8, the low four bits of _flg1; the bits
    /// worth 16 to 128 have no accessor here.
    /// </summary>
    public bool Flg1_0 { get => Bit.IsSet(_flg1, 1L); set => Bit.Set(ref _flg1, 1L, value); }
    public bool Flg1_1 { get => Bit.IsSet(_flg1, 2L); set => Bit.Set(ref _flg1, 2L, value); }
    public bool Flg1_2 { get => Bit.IsSet(_flg1, 4L); set => Bit.Set(ref _flg1, 4L, value); }
    public bool Flg1_3 { get => Bit.IsSet(_flg1, 8L); set => Bit.Set(ref _flg1, 8L, value); }
    public uint Image { get => _image; set => _image = value; }
    /// <summary>
    /// The span takes the buffer's first byte by reference with a length of 180, matching
    /// AltBuffer's Size, so writes land directly in this struct. A span taken from a copy changes
    /// only that copy.
    /// </summary>
    public System.Span<byte> Alt => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _alt.FixedElementField, 180);
    public System.Span<byte> Link => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _link.FixedElementField, 250);
    public System.Span<byte> Dsc => System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref _dsc.FixedElementField, 50);
    public byte Itype { get => _itype; set => _itype = value; }
    public uint Sort { get => _sort; set => _sort = value; }
    public ushort Agrp { get => _agrp; set => _agrp = value; }
    public Date2 Sdat { get => _sdat; set => _sdat = value; }
    public Date2 Edat { get => _edat; set => _edat = value; }
    public byte Sp1 { get => _sp1; set => _sp1 = value; }
}
