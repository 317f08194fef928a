/*
 * Lays out a fixed 512-byte record as an explicit-offset struct and exposes each region through a
 * property. Fixed byte buffers appear as spans over the struct's own memory, single bytes and a
 * uint are read directly, and two flag bytes appear as per-bit booleans. The offsets tile all 512
 * bytes with no gaps or overlaps.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts;

[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_POL1
{
    #region Fields

    [FieldOffset(0)] private fixed byte _sp1[2];
    /// <summary>
    /// The span points into this instance's own bytes, so writes through it change the struct, and
    /// it is only meaningful while that storage is live.
    /// </summary>
    public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 2);
    
    [FieldOffset(2)] private byte _fb2;
    /// <summary>
    /// Each mask is 1 shifted by the property's suffix digit, for example Fb2_6 uses 64 = 1
    /// &lt;&lt; 6.
    /// </summary>
    public bool Fb2_0 { get => _fb2.IsSet(1); set => _fb2.Set(1, value); }
    public bool Fb2_6 { get => _fb2.IsSet(64); set => _fb2.Set(64, value); }

    [FieldOffset(3)] private byte _rtp;
    public byte Rtp { get => _rtp; set => _rtp = value; }

    [FieldOffset(4)] private fixed byte _ita[100];
    public Span<byte> Ita => MemoryMarshal.CreateSpan(ref _ita[0], 100);

    [FieldOffset(104)] private fixed byte _dta[100];
    public Span<byte> Dta => MemoryMarshal.CreateSpan(ref _dta[0], 100);

    [FieldOffset(204)] private byte _fb1;
    public bool Fb1_0 { get => _fb1.IsSet(1); set => _fb1.Set(1, value); }
    public bool Fb1_1 { get => _fb1.IsSet(2); set => _fb1.Set(2, value); }
    public bool Fb1_2 { get => _fb1.IsSet(4); set => _fb1.Set(4, value); }
    public bool Fb1_3 { get => _fb1.IsSet(8); set => _fb1.Set(8, value); }
    public bool Fb1_4 { get => _fb1.IsSet(16); set => _fb1.Set(16, value); }
    public bool Fb1_6 { get => _fb1.IsSet(64); set => _fb1.Set(64, value); }
    public bool Fb1_7 { get => _fb1.IsSet(128); set => _fb1.Set(128, value); }

    /// <summary>
    /// This uint sits at an unaligned offset, occupying bytes 205 to 208 just before Sp2 at 209,
    /// and it is stored in the platform's byte order.
    /// </summary>
    [FieldOffset(205)] private uint _ptr;
    public uint Ptr { get => _ptr; set => _ptr = value; }

    [FieldOffset(209)] private fixed byte _sp2[39];
    public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 39);

    [FieldOffset(248)] private fixed byte _ion[6];
    public Span<byte> Ion => MemoryMarshal.CreateSpan(ref _ion[0], 6);

    [FieldOffset(254)] private fixed byte _sp3[258];
    public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 258);
    #endregion
}
