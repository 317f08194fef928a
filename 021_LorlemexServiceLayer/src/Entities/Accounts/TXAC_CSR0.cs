/*
 * Lays out a 256-byte record as packed fields at fixed byte offsets with no alignment padding, so
 * multi-byte values such as the uint at offset 13 sit unaligned and use the platform's native byte
 * order. Fixed arrays are returned as spans that write straight into this struct instance, and two
 * flag bytes are split into single-bit bool properties. Each offset is the previous offset plus
 * that field's width, so resizing one field means moving every later offset.
 */
using types = Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;
using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
  #pragma warning disable RECS0122
  [StructLayout(LayoutKind.Explicit, Size = 256)]
  internal unsafe struct TXAC_CSR0
  {
    [FieldOffset(0000)] private fixed byte      _osr[10];
    [FieldOffset(0010)] private ushort          _cus;
    [FieldOffset(0012)] private byte            _led;
    /// <summary>
    /// Starts at 13 and covers bytes 13 to 16, directly after the single-byte _led.
    /// </summary>
    [FieldOffset(0013)] private uint            _cusno;
    [FieldOffset(0017)] private fixed byte      _stk[30];
    [FieldOffset(0047)] private fixed byte      _csd1[30];
    [FieldOffset(0077)] private fixed byte      _csd2[30];
    [FieldOffset(0107)] private fixed byte      _prc[4];
    [FieldOffset(0111)] private byte            _sp1;
    [FieldOffset(0112)] private fixed byte      _per[2];
    [FieldOffset(0114)] private byte            _pod;
    [FieldOffset(0115)] private fixed byte      _dis[4];
    /// <summary>
    /// Each 4-byte array from here to _qb5 follows the previous one with no gap, covering bytes 119
    /// to 154.
    /// </summary>
    [FieldOffset(0119)] private fixed byte      _qb1[4];
    [FieldOffset(0123)] private fixed byte      _pd2[4];
    [FieldOffset(0127)] private fixed byte      _qb2[4];
    [FieldOffset(0131)] private fixed byte      _pd3[4];
    [FieldOffset(0135)] private fixed byte      _qb3[4];
    [FieldOffset(0139)] private fixed byte      _pd4[4];
    [FieldOffset(0143)] private fixed byte      _qb4[4];
    [FieldOffset(0147)] private fixed byte      _pd5[4];
    [FieldOffset(0151)] private fixed byte      _qb5[4];
    [FieldOffset(0155)] private fixed byte      _addi[30];
    /// <summary>
    /// Date2 is given bytes 185 to 187, and _opid begins at 188, so a Date2 wider than three bytes
    /// would overlap it.
    /// </summary>
    [FieldOffset(0185)] private Date2           _date;
    [FieldOffset(0188)] private fixed byte      _opid[8];
    /// <summary>
    /// Two flag bytes at 196 and 197, read bit by bit only through the Fb1_n and Fb2_n properties
    /// below.
    /// </summary>
    [FieldOffset(0196)] private byte            _fb1;
    [FieldOffset(0197)] private byte            _fb2;
    [FieldOffset(0198)] private fixed byte      _pcst[4];
    [FieldOffset(0202)] private fixed byte      _cprc[6];
    [FieldOffset(0208)] private byte            _type;
    [FieldOffset(0209)] private fixed byte      _unit_margin[4];
    [FieldOffset(0213)] private fixed byte      _case_margin[4];
    /// <summary>
    /// Bytes 217 to 255, so 217 + 39 closes the layout at exactly 256.
    /// </summary>
    [FieldOffset(0217)] private fixed byte      _sp2[39];
    /// <summary>
    /// Each span is built from a reference to the first element and the field's declared length, so
    /// a wrong length here would reach into the neighbouring field; Osr covers bytes 0 to 9.
    /// </summary>
    public Span<byte>           Osr   => MemoryMarshal.CreateSpan(ref _osr[0],  10);
    public ushort Cus { get => _cus; set => _cus = value; }
    public byte Led { get => _led; set => _led = value; }
    public uint Cusno { get => _cusno; set => _cusno = value; }
    public Span<byte>           Stk   => MemoryMarshal.CreateSpan(ref _stk[0],  30);
    public Span<byte>           Csd1  => MemoryMarshal.CreateSpan(ref _csd1[0],  30);
    public Span<byte>           Csd2  => MemoryMarshal.CreateSpan(ref _csd2[0],  30);
    public Span<byte>           Prc   => MemoryMarshal.CreateSpan(ref _prc[0],  4);
    /// <summary>
    /// Unlike Sp2, this single byte is exposed as a plain value, so writes go through the setter
    /// rather than a span.
    /// </summary>
    public byte Sp1 { get => _sp1; set => _sp1 = value; }
    public Span<byte>           Per   => MemoryMarshal.CreateSpan(ref _per[0],  2);
    public byte Pod { get => _pod; set => _pod = value; }
    public Span<byte>           Dis   => MemoryMarshal.CreateSpan(ref _dis[0],  4);
    public Span<byte>           Qb1   => MemoryMarshal.CreateSpan(ref _qb1[0],  4);
    public Span<byte>           Pd2   => MemoryMarshal.CreateSpan(ref _pd2[0],  4);
    public Span<byte>           Qb2   => MemoryMarshal.CreateSpan(ref _qb2[0],  4);
    public Span<byte>           Pd3   => MemoryMarshal.CreateSpan(ref _pd3[0],  4);
    public Span<byte>           Qb3   => MemoryMarshal.CreateSpan(ref _qb3[0],  4);
    public Span<byte>           Pd4   => MemoryMarshal.CreateSpan(ref _pd4[0],  4);
    public Span<byte>           Qb4   => MemoryMarshal.CreateSpan(ref _qb4[0],  4);
    public Span<byte>           Pd5   => MemoryMarshal.CreateSpan(ref _pd5[0],  4);
    public Span<byte>           Qb5   => MemoryMarshal.CreateSpan(ref _qb5[0],  4);
    public Span<byte>           Addi  => MemoryMarshal.CreateSpan(ref _addi[0],  30);
    public Date2 Date { get => _date; set => _date = value; }
    public Span<byte>           Opid  => MemoryMarshal.CreateSpan(ref _opid[0],  8);

    /// <summary>
    /// Property Fb1_n uses mask 1 &lt;&lt; n, so Fb1_0 tests 0x01 and Fb1_7 tests 0x80; each passes
    /// only its own mask to IsSet and Set.
    /// </summary>
    public bool Fb1_0 { get => _fb1.IsSet( 0x01); set => _fb1.Set( 0x01, value); }
    public bool Fb1_1 { get => _fb1.IsSet( 0x02); set => _fb1.Set( 0x02, value); }
    public bool Fb1_2 { get => _fb1.IsSet( 0x04); set => _fb1.Set( 0x04, value); }
    public bool Fb1_3 { get => _fb1.IsSet( 0x08); set => _fb1.Set( 0x08, value); }
    public bool Fb1_4 { get => _fb1.IsSet( 0x10); set => _fb1.Set( 0x10, value); }
    public bool Fb1_5 { get => _fb1.IsSet( 0x20); set => _fb1.Set( 0x20, value); }
    public bool Fb1_6 { get => _fb1.IsSet( 0x40); set => _fb1.Set( 0x40, value); }
    public bool Fb1_7 { get => _fb1.IsSet( 0x80); set => _fb1.Set( 0x80, value); }

    /// <summary>
    /// Only bits 0 to 2 (masks 0x01, 0x02, 0x04) of _fb2 have properties; bits 0x08 to 0x80 cannot
    /// be reached through this struct.
    /// </summary>
    public bool Fb2_0 { get => _fb2.IsSet( 0x01); set => _fb2.Set( 0x01, value); }
    public bool Fb2_1 { get => _fb2.IsSet( 0x02); set => _fb2.Set( 0x02, value); }
    public bool Fb2_2 { get => _fb2.IsSet( 0x04); set => _fb2.Set( 0x04, value); }
    public Span<byte>           Pcst  => MemoryMarshal.CreateSpan(ref _pcst[0],  4);
    public Span<byte>           Cprc  => MemoryMarshal.CreateSpan(ref _cprc[0],  6);
    public byte Type { get => _type; set => _type = value; }
    public Span<byte>           Unit_margin  => MemoryMarshal.CreateSpan(ref _unit_margin[0],  4);
    public Span<byte>           Case_margin  => MemoryMarshal.CreateSpan(ref _case_margin[0],  4);
    public Span<byte>           Sp2   => MemoryMarshal.CreateSpan(ref _sp2[0],  39);
  }
  #pragma warning restore RECS0122
}
