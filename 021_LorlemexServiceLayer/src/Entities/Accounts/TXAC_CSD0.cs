/*
 * Maps a 128-byte record onto named fields at fixed offsets. Single-byte fields are copied in and
 * out directly, and byte arrays are returned as spans over the record's own memory.
 */
using types = Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
  #pragma warning disable RECS0122
  [StructLayout(LayoutKind.Explicit, Size = 128)]
  internal unsafe struct TXAC_CSD0
  {
    [FieldOffset(0000)] private byte            _mcc;
    [FieldOffset(0001)] private fixed byte      _pcar[4];
    [FieldOffset(0005)] private byte            _star;
    [FieldOffset(0006)] private fixed byte      _des[30];
    /// <summary>
    /// Bytes 36 to 127, which ends the fields exactly at the declared 128-byte size.
    /// </summary>
    [FieldOffset(0036)] private fixed byte      _sp1[92];

    public byte Mcc { get => _mcc; set => _mcc = value; }

    public Span<byte>           Pcar  => MemoryMarshal.CreateSpan(ref _pcar[0],  4);
    public byte Star { get => _star; set => _star = value; }
    public Span<byte>           Des   => MemoryMarshal.CreateSpan(ref _des[0],  30);
    public Span<byte>           Sp1   => MemoryMarshal.CreateSpan(ref _sp1[0],  92);
  }
  #pragma warning restore RECS0122
}
