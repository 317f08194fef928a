/*
 * Maps the same 512-byte explicit layout as TXAC_POL1, offset for offset; only the names of the
 * two 100-byte regions at 4 and 104 differ. Fixed buffers are surfaced as spans, single bytes and
 * the uint at 205 are read directly, and the flag bytes at 2 and 204 appear as per-bit booleans.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts;

[StructLayout(LayoutKind.Explicit, Size = 512)]
internal unsafe struct TXAC_POL2
{
    #region Fields

    [FieldOffset(0)] private fixed byte _sp1[2];
    public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 2);
    
    [FieldOffset(2)] private byte _fb2;
    public bool Fb2_0 { get => _fb2.IsSet(1); set => _fb2.Set(1, value); }
    public bool Fb2_6 { get => _fb2.IsSet(64); set => _fb2.Set(64, value); }

    [FieldOffset(3)] private byte _rtp;
    public byte Rtp { get => _rtp; set => _rtp = value; }

    [FieldOffset(4)] private fixed byte _isi[100];
    /// <summary>
    /// Isi covers bytes 4 to 103 and Soa follows at 104 to 203, so the two regions abut with no
    /// padding.
    /// </summary>
    public Span<byte> Isi => MemoryMarshal.CreateSpan(ref _isi[0], 100);

    [FieldOffset(104)] private fixed byte _soa[100];
    public Span<byte> Soa => MemoryMarshal.CreateSpan(ref _soa[0], 100);

    [FieldOffset(204)] private byte _fb1;
    /// <summary>
    /// The masks run from 1 to 128 but skip 32, so bit 5 of this byte has no accessor.
    /// </summary>
    public bool Fb1_0 { get => _fb1.IsSet(1); set => _fb1.Set(1, value); }
    public bool Fb1_1 { get => _fb1.IsSet(2); set => _fb1.Set(2, value); }
    public bool Fb1_2 { get => _fb1.IsSet(4); set => _fb1.Set(4, value); }
    public bool Fb1_3 { get => _fb1.IsSet(8); set => _fb1.Set(8, value); }
    public bool Fb1_4 { get => _fb1.IsSet(16); set => _fb1.Set(16, value); }
    public bool Fb1_6 { get => _fb1.IsSet(64); set => _fb1.Set(64, value); }
    public bool Fb1_7 { get => _fb1.IsSet(128); set => _fb1.Set(128, value); }

    [FieldOffset(205)] private uint _ptr;
    public uint Ptr { get => _ptr; set => _ptr = value; }

    [FieldOffset(209)] private fixed byte _sp2[39];
    public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 39);

    [FieldOffset(248)] private fixed byte _ion[6];
    public Span<byte> Ion => MemoryMarshal.CreateSpan(ref _ion[0], 6);

    [FieldOffset(254)] private fixed byte _sp3[258];
    /// <summary>
    /// Sp3 ends at byte 511, so the last field fills the declared Size of 512 exactly.
    /// </summary>
    public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 258);
    #endregion
}
