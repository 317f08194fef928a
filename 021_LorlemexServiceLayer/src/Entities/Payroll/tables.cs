/*
 * Defines four fixed-size record layouts, two of 64 bytes and two of 128, that map raw table bytes
 * onto named fields at explicit offsets. In each struct the fields sit back to back with no gaps
 * and together fill exactly the declared Size, so a record can be read from or written to a byte
 * buffer as a whole. Byte-array fields are exposed as Span<byte> over the struct's own storage,
 * single bytes and the one ushort as plain get/set properties, and flag bits through the kernel
 * Bit helpers. No conversion or validation happens here; interpreting the bytes is left to
 * callers.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
  /// <summary>
  /// Offsets run 0, 6, 7, 13, 14, 15, 19 and on, each field starting where the previous one ends,
  /// so the two bytes at 62 bring the total to exactly 64; resizing any field means shifting every
  /// later offset to keep that sum.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 64)]
  unsafe struct TXAP_DPA0
  {
    [FieldOffset(0)]
    fixed byte  _eeref[6];
    [FieldOffset(6)]
    byte  _paycd;
    [FieldOffset(7)]
    fixed byte  _dept[6];
    [FieldOffset(13)]
    byte  _year;
    [FieldOffset(14)]
    byte  _perno;
    [FieldOffset(15)]
    fixed byte  _punit[4];
    [FieldOffset(19)]
    fixed byte  _vunit[4];
    [FieldOffset(23)]
    fixed byte  _pcash[5];
    [FieldOffset(28)]
    fixed byte  _vcash[5];
    [FieldOffset(33)]
    fixed byte  _unper[4];
    [FieldOffset(37)]
    fixed byte  _cshpr[5];
    [FieldOffset(42)]
    fixed byte  _unytd[5];
    [FieldOffset(47)]
    fixed byte  _chytd[5];
    [FieldOffset(52)]
    fixed byte  _ernip[5];
    [FieldOffset(57)]
    fixed byte  _erniy[5];
    [FieldOffset(62)]
    fixed byte  _sp1[2];


    /// <summary>
    /// The span aliases this instance's bytes instead of copying them, so writing through it
    /// changes the record, and it is usable only while the instance it came from exists; every span
    /// property below follows this pattern with its own buffer length.
    /// </summary>
    public Span<byte> Eeref
    { 
      get { return MemoryMarshal.CreateSpan(ref _eeref[0], 6); }
    }
    public byte Paycd
    { 
      get { return _paycd; }
      set { _paycd = value; }
    }
    public Span<byte> Dept
    { 
      get { return MemoryMarshal.CreateSpan(ref _dept[0], 6); }
    }
    /// <summary>
    /// Year and Perno are single raw bytes, so they hold 0 to 255, and set performs no range check.
    /// </summary>
    public byte Year
    { 
      get { return _year; }
      set { _year = value; }
    }
    public byte Perno
    { 
      get { return _perno; }
      set { _perno = value; }
    }
    /// <summary>
    /// The 4- and 5-byte fields are returned undecoded; nothing in this struct fixes their byte
    /// encoding, so callers must read and write them in the format the stored data uses.
    /// </summary>
    public Span<byte> Punit
    { 
      get { return MemoryMarshal.CreateSpan(ref _punit[0], 4); }
    }
    public Span<byte> Vunit
    { 
      get { return MemoryMarshal.CreateSpan(ref _vunit[0], 4); }
    }
    public Span<byte> Pcash
    { 
      get { return MemoryMarshal.CreateSpan(ref _pcash[0], 5); }
    }
    public Span<byte> Vcash
    { 
      get { return MemoryMarshal.CreateSpan(ref _vcash[0], 5); }
    }
    public Span<byte> Unper
    { 
      get { return MemoryMarshal.CreateSpan(ref _unper[0], 4); }
    }
    public Span<byte> Cshpr
    { 
      get { return MemoryMarshal.CreateSpan(ref _cshpr[0], 5); }
    }
    public Span<byte> Unytd
    { 
      get { return MemoryMarshal.CreateSpan(ref _unytd[0], 5); }
    }
    public Span<byte> Chytd
    { 
      get { return MemoryMarshal.CreateSpan(ref _chytd[0], 5); }
    }
    public Span<byte> Ernip
    { 
      get { return MemoryMarshal.CreateSpan(ref _ernip[0], 5); }
    }
    public Span<byte> Erniy
    { 
      get { return MemoryMarshal.CreateSpan(ref _erniy[0], 5); }
    }
    /// <summary>
    /// Sp1 covers bytes 62 and 63, completing the 64-byte size.
    /// </summary>
    public Span<byte> Sp1
    { 
      get { return MemoryMarshal.CreateSpan(ref _sp1[0], 2); }
    }
  }

  /// <summary>
  /// Same 64-byte size and same first six bytes as TXAP_DPA0, but offset 6 holds a two-byte Code in
  /// place of Paycd and there are no Year or Perno bytes, so Dept sits one byte later (8 against 7)
  /// while Punit onward sits one byte earlier (14 against 15), leaving Sp1 three bytes long.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 64)]
  unsafe struct TXAP_DPC0
  {
    [FieldOffset(0)]
    fixed byte  _eeref[6];
    /// <summary>
    /// _code is read directly from memory as a ushort, so its two bytes are taken in the machine's
    /// native byte order.
    /// </summary>
    [FieldOffset(6)]
    ushort  _code;
    [FieldOffset(8)]
    fixed byte  _dept[6];
    [FieldOffset(14)]
    fixed byte  _punit[4];
    [FieldOffset(18)]
    fixed byte  _vunit[4];
    [FieldOffset(22)]
    fixed byte  _pcash[5];
    [FieldOffset(27)]
    fixed byte  _vcash[5];
    [FieldOffset(32)]
    fixed byte  _unper[4];
    [FieldOffset(36)]
    fixed byte  _cshpr[5];
    [FieldOffset(41)]
    fixed byte  _unytd[5];
    [FieldOffset(46)]
    fixed byte  _chytd[5];
    [FieldOffset(51)]
    fixed byte  _ernip[5];
    [FieldOffset(56)]
    fixed byte  _erniy[5];
    [FieldOffset(61)]
    fixed byte  _sp1[3];


    public Span<byte> Eeref
    { 
      get { return MemoryMarshal.CreateSpan(ref _eeref[0], 6); }
    }
    public ushort Code
    { 
      get { return _code; }
      set { _code = value; }
    }
    public Span<byte> Dept
    { 
      get { return MemoryMarshal.CreateSpan(ref _dept[0], 6); }
    }
    public Span<byte> Punit
    { 
      get { return MemoryMarshal.CreateSpan(ref _punit[0], 4); }
    }
    public Span<byte> Vunit
    { 
      get { return MemoryMarshal.CreateSpan(ref _vunit[0], 4); }
    }
    public Span<byte> Pcash
    { 
      get { return MemoryMarshal.CreateSpan(ref _pcash[0], 5); }
    }
    public Span<byte> Vcash
    { 
      get { return MemoryMarshal.CreateSpan(ref _vcash[0], 5); }
    }
    public Span<byte> Unper
    { 
      get { return MemoryMarshal.CreateSpan(ref _unper[0], 4); }
    }
    public Span<byte> Cshpr
    { 
      get { return MemoryMarshal.CreateSpan(ref _cshpr[0], 5); }
    }
    public Span<byte> Unytd
    { 
      get { return MemoryMarshal.CreateSpan(ref _unytd[0], 5); }
    }
    public Span<byte> Chytd
    { 
      get { return MemoryMarshal.CreateSpan(ref _chytd[0], 5); }
    }
    public Span<byte> Ernip
    { 
      get { return MemoryMarshal.CreateSpan(ref _ernip[0], 5); }
    }
    public Span<byte> Erniy
    { 
      get { return MemoryMarshal.CreateSpan(ref _erniy[0], 5); }
    }
    public Span<byte> Sp1
    { 
      get { return MemoryMarshal.CreateSpan(ref _sp1[0], 3); }
    }
  }

  /// <summary>
  /// Type, Code, Des and Rtp occupy offsets 0 to 52 exactly as in TXAP_DSC1, so those four read the
  /// same with either layout, while everything from offset 53 differs.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 128)]
  unsafe struct TXAP_DSC0
  {
    [FieldOffset(0)]
    fixed byte  _type[2];
    [FieldOffset(2)]
    fixed byte  _code[10];
    [FieldOffset(12)]
    fixed byte  _des[40];
    [FieldOffset(52)]
    byte  _rtp;
    [FieldOffset(53)]
    fixed byte  _adsc1[12];
    [FieldOffset(65)]
    byte  _fb1;
    /// <summary>
    /// _sp1 takes the remaining 62 bytes, 66 to 127, so the record totals 128.
    /// </summary>
    [FieldOffset(66)]
    fixed byte  _sp1[62];


    public Span<byte> Type
    { 
      get { return MemoryMarshal.CreateSpan(ref _type[0], 2); }
    }
    public Span<byte> Code
    { 
      get { return MemoryMarshal.CreateSpan(ref _code[0], 10); }
    }
    public Span<byte> Des
    { 
      get { return MemoryMarshal.CreateSpan(ref _des[0], 40); }
    }
    public byte Rtp
    { 
      get { return _rtp; }
      set { _rtp = value; }
    }
    public Span<byte> Adsc1
    { 
      get { return MemoryMarshal.CreateSpan(ref _adsc1[0], 12); }
    }
    /// <summary>
    /// Fb1_0 works on mask 1 of the _fb1 byte at offset 65; no other bit of that byte has a
    /// property here.
    /// </summary>
    public bool Fb1_0
    { 
      get { return Bit.IsSet(_fb1, 1L); }
      set { Bit.Set(ref _fb1, 1L, value); }
    }
    public Span<byte> Sp1
    { 
      get { return MemoryMarshal.CreateSpan(ref _sp1[0], 62); }
    }
  }

  [StructLayout(LayoutKind.Explicit, Size = 128)]
  unsafe struct TXAP_DSC1
  {
    [FieldOffset(0)]
    fixed byte  _type[2];
    [FieldOffset(2)]
    fixed byte  _code[10];
    [FieldOffset(12)]
    fixed byte  _des[40];
    [FieldOffset(52)]
    byte  _rtp;
    /// <summary>
    /// Nent, Nreq and Paytp are one raw byte each at offsets 53, 54 and 55, with no range check on
    /// set.
    /// </summary>
    [FieldOffset(53)]
    byte  _nent;
    [FieldOffset(54)]
    byte  _nreq;
    [FieldOffset(55)]
    byte  _paytp;
    /// <summary>
    /// Bhrs and Ohrs are 14 bytes each, Wbhrs and Wohrs 2, Abhrs and Aohrs 3; all are exposed as
    /// flat raw spans with no element structure imposed.
    /// </summary>
    [FieldOffset(56)]
    fixed byte  _bhrs[14];
    [FieldOffset(70)]
    fixed byte  _ohrs[14];
    [FieldOffset(84)]
    fixed byte  _wbhrs[2];
    [FieldOffset(86)]
    fixed byte  _wohrs[2];
    [FieldOffset(88)]
    fixed byte  _abhrs[3];
    [FieldOffset(91)]
    fixed byte  _aohrs[3];
    [FieldOffset(94)]
    byte  _fb1;
    /// <summary>
    /// _shift spans 30 bytes, 95 to 124, leaving the last 3 bytes to _sp1 so the record reaches
    /// 128.
    /// </summary>
    [FieldOffset(95)]
    fixed byte  _shift[30];
    [FieldOffset(125)]
    fixed byte  _sp1[3];


    public Span<byte> Type
    { 
      get { return MemoryMarshal.CreateSpan(ref _type[0], 2); }
    }
    public Span<byte> Code
    { 
      get { return MemoryMarshal.CreateSpan(ref _code[0], 10); }
    }
    public Span<byte> Des
    { 
      get { return MemoryMarshal.CreateSpan(ref _des[0], 40); }
    }
    public byte Rtp
    { 
      get { return _rtp; }
      set { _rtp = value; }
    }
    public byte Nent
    { 
      get { return _nent; }
      set { _nent = value; }
    }
    public byte Nreq
    { 
      get { return _nreq; }
      set { _nreq = value; }
    }
    public byte Paytp
    { 
      get { return _paytp; }
      set { _paytp = value; }
    }
    public Span<byte> Bhrs
    { 
      get { return MemoryMarshal.CreateSpan(ref _bhrs[0], 14); }
    }
    public Span<byte> Ohrs
    { 
      get { return MemoryMarshal.CreateSpan(ref _ohrs[0], 14); }
    }
    public Span<byte> Wbhrs
    { 
      get { return MemoryMarshal.CreateSpan(ref _wbhrs[0], 2); }
    }
    public Span<byte> Wohrs
    { 
      get { return MemoryMarshal.CreateSpan(ref _wohrs[0], 2); }
    }
    public Span<byte> Abhrs
    { 
      get { return MemoryMarshal.CreateSpan(ref _abhrs[0], 3); }
    }
    public Span<byte> Aohrs
    { 
      get { return MemoryMarshal.CreateSpan(ref _aohrs[0], 3); }
    }
    /// <summary>
    /// Fb1_0 and Fb1_1 pass masks 1 and 2, which share no bits, so they address two separate bits
    /// of the same _fb1 byte at offset 94.
    /// </summary>
    public bool Fb1_0
    { 
      get { return Bit.IsSet(_fb1, 1L); }
      set { Bit.Set(ref _fb1, 1L, value); }
    }
    public bool Fb1_1
    { 
      get { return Bit.IsSet(_fb1, 2L); }
      set { Bit.Set(ref _fb1, 2L, value); }
    }
    public Span<byte> Shift
    { 
      get { return MemoryMarshal.CreateSpan(ref _shift[0], 30); }
    }
    public Span<byte> Sp1
    { 
      get { return MemoryMarshal.CreateSpan(ref _sp1[0], 3); }
    }
  }
}
