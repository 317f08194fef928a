/*
 * Maps a 64-byte record onto fields at fixed offsets. Scalars are exposed directly, and the two
 * 6-byte arrays and the filler are returned as spans over the instance's memory.
 */
using types = Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
  #pragma warning disable RECS0122
  [StructLayout(LayoutKind.Explicit, Size = 64)]
  internal unsafe struct TXAC_CTA0
  {
    [FieldOffset(0000)] private byte            _led;
    /// <summary>
    /// Occupies bytes 1 and 2, so this ushort is unaligned and is read in the platform's native
    /// byte order.
    /// </summary>
    [FieldOffset(0001)] private ushort          _cus;
    [FieldOffset(0003)] private byte            _year;
    [FieldOffset(0004)] private byte            _per;
    [FieldOffset(0005)] private fixed byte      _turn[6];
    [FieldOffset(0011)] private fixed byte      _cos[6];
    [FieldOffset(0017)] private fixed byte      _sp1[43];
    /// <summary>
    /// Placed after the 43 filler bytes at 17 to 59, this uint fills bytes 60 to 63 and ends the
    /// record at 64.
    /// </summary>
    [FieldOffset(0060)] private uint            _cusac;
    public byte Led { get => _led; set => _led = value; }
    public ushort Cus { get => _cus; set => _cus = value; }
    public byte Year { get => _year; set => _year = value; }
    public byte Per { get => _per; set => _per = value; }
    public Span<byte>           Turn  => MemoryMarshal.CreateSpan(ref _turn[0],  6);
    public Span<byte>           Cos   => MemoryMarshal.CreateSpan(ref _cos[0],  6);
    public Span<byte>           Sp1   => MemoryMarshal.CreateSpan(ref _sp1[0],  43);
    public uint Cusac { get => _cusac; set => _cusac = value; }
  }
  #pragma warning restore RECS0122
}
