/*
 * Overlays a fixed 256-byte record with named accessors, so a block of raw bytes can be read and
 * edited field by field without working out offsets by hand. Each private field sits at an
 * explicit offset. The public properties expose fields in three ways: single bytes and native
 * integers as get/set values, flag bytes as separate booleans read and written through Bit with a
 * power-of-two argument, and fixed byte arrays as Span<byte> views over the struct's own storage.
 * As a value type, each property works on the instance it is called on, so changes made to a copy
 * never reach the original.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
  /// <summary>
  /// Explicit layout pins each field to the byte offset in its FieldOffset, and Size = 256 fixes
  /// the total. The offsets run back to back with no gap or overlap, from _perno at 0 to _dtc
  /// ending at byte 255 (253 + 3 = 256). Moving or resizing a field shifts nothing else, so the
  /// neighbouring offsets and Size must be rechecked by hand. The fixed buffers are why the struct
  /// must be unsafe.
  /// </summary>
  [StructLayout(LayoutKind.Explicit, Size = 256)]
  unsafe struct TXAC_DAY0
  {
    /// <summary>
    /// First byte of the record; offsets 0 through 4 are all single bytes.
    /// </summary>
    [FieldOffset(0)]
    private byte _perno;

    [FieldOffset(1)]
    private byte _yerno;

    [FieldOffset(2)]
    private byte _fb2;

    [FieldOffset(3)]
    private byte _rtp;

    [FieldOffset(4)]
    private byte _typ;

    /// <summary>
    /// A two-byte integer at odd offset 5 covers bytes 5 and 6. Explicit layout allows this
    /// unaligned placement, and the value is read in the platform's native byte order.
    /// </summary>
    [FieldOffset(5)]
    private UInt16 _nac;

    /// <summary>
    /// Fixed buffers are inline byte arrays stored inside the struct itself, here bytes 7 through
    /// 16. Each buffer's length must match the count passed to CreateSpan in its property.
    /// </summary>
    [FieldOffset(7)]
    private fixed byte _sp1[10];

    [FieldOffset(17)]
    private fixed byte _exr[4];

    [FieldOffset(21)]
    private byte _dps;

    [FieldOffset(22)]
    private fixed byte _sp2[26];

    /// <summary>
    /// Offsets 48 through 55 are eight consecutive single bytes, with _fb4 at 50 holding flags
    /// rather than a plain value.
    /// </summary>
    [FieldOffset(48)]
    private byte _cln;

    [FieldOffset(49)]
    private byte _ccc;

    [FieldOffset(50)]
    private byte _fb4;

    [FieldOffset(51)]
    private byte _dep;

    [FieldOffset(52)]
    private byte _sgd;

    [FieldOffset(53)]
    private byte _csg;

    [FieldOffset(54)]
    private byte _osd;

    [FieldOffset(55)]
    private byte _ngp;

    [FieldOffset(56)]
    private fixed byte _bno[2];

    [FieldOffset(58)]
    private fixed byte _sp3[9];

    [FieldOffset(67)]
    private fixed byte _net[5];

    [FieldOffset(72)]
    private fixed byte _vat[5];

    [FieldOffset(77)]
    private byte _vcd;

    [FieldOffset(78)]
    private byte _fb1;

    /// <summary>
    /// Two-byte integer at bytes 79 and 80, directly after the flag byte _fb1.
    /// </summary>
    [FieldOffset(79)]
    private UInt16 _cac;

    [FieldOffset(81)]
    private fixed byte _cos[5];

    [FieldOffset(86)]
    private fixed byte _irf[4];

    [FieldOffset(90)]
    private fixed byte _des[20];

    [FieldOffset(110)]
    private fixed byte _jno[10];

    [FieldOffset(120)]
    private byte _sno;

    [FieldOffset(121)]
    private byte _exc;

    [FieldOffset(122)]
    private byte _ctc;

    [FieldOffset(123)]
    private fixed byte _sp4[5];

    [FieldOffset(128)]
    private fixed byte _des2[20];

    [FieldOffset(148)]
    private fixed byte _sp5[27];

    [FieldOffset(175)]
    private byte _fb5;

    [FieldOffset(176)]
    private fixed byte _sp6[4];

    /// <summary>
    /// Four-byte integer over bytes 180 through 183, stored in native byte order like the other
    /// multi-byte fields.
    /// </summary>
    [FieldOffset(180)]
    private UInt32 _cacno;

    [FieldOffset(184)]
    private fixed byte _codis[2];

    [FieldOffset(186)]
    private byte _fb6;

    [FieldOffset(187)]
    private fixed byte _sp7[30];

    [FieldOffset(217)]
    private fixed byte _irf6[6];

    [FieldOffset(223)]
    private fixed byte _sp8[4];

    [FieldOffset(227)]
    private byte _vatadj;

    [FieldOffset(228)]
    private byte _notc;

    [FieldOffset(229)]
    private fixed byte _mass[5];

    [FieldOffset(234)]
    private fixed byte _sup[5];

    [FieldOffset(239)]
    private fixed byte _eccc[2];

    [FieldOffset(241)]
    private byte _xmot;

    [FieldOffset(242)]
    private fixed byte _vrt[3];

    [FieldOffset(245)]
    private fixed byte _com[8];

    /// <summary>
    /// Last field, covering bytes 253 to 255, which ends the record exactly at the declared size of
    /// 256.
    /// </summary>
    [FieldOffset(253)]
    private fixed byte _dtc[3];

    /// <summary>
    /// Single-byte fields are exposed as plain get/set pairs with no range checks, so any value
    /// from 0 to 255 is stored as given.
    /// </summary>
    public byte Perno
    {
      get
      {
        return this._perno;
      }
      set
      {
        this._perno = value;
      }

    }

    public byte Yerno
    {
      get
      {
        return this._yerno;
      }
      set
      {
        this._yerno = value;
      }

    }

    /// <summary>
    /// Each FbN_k property maps bit k of the flag byte _fbN to a bool by passing 1 &lt;&lt; k to
    /// Bit; for example, Fb2_0 passes 1 and Fb2_7 passes 128. The setter passes the field by ref,
    /// so Bit acts on the byte stored in this struct, and the other flags of _fb2 share that same
    /// byte.
    /// </summary>
    public bool Fb2_0
    {
      get
      {
        return Bit.IsSet(this._fb2, 1);
      }
      set
      {
        Bit.Set(ref this._fb2, 1, value);
      }

    }

    public bool Fb2_1
    {
      get
      {
        return Bit.IsSet(this._fb2, 2);
      }
      set
      {
        Bit.Set(ref this._fb2, 2, value);
      }

    }

    public bool Fb2_2
    {
      get
      {
        return Bit.IsSet(this._fb2, 4);
      }
      set
      {
        Bit.Set(ref this._fb2, 4, value);
      }

    }

    public bool Fb2_3
    {
      get
      {
        return Bit.IsSet(this._fb2, 8);
      }
      set
      {
        Bit.Set(ref this._fb2, 8, value);
      }

    }

    public bool Fb2_4
    {
      get
      {
        return Bit.IsSet(this._fb2, 16);
      }
      set
      {
        Bit.Set(ref this._fb2, 16, value);
      }

    }

    public bool Fb2_5
    {
      get
      {
        return Bit.IsSet(this._fb2, 32);
      }
      set
      {
        Bit.Set(ref this._fb2, 32, value);
      }

    }

    public bool Fb2_7
    {
      get
      {
        return Bit.IsSet(this._fb2, 128);
      }
      set
      {
        Bit.Set(ref this._fb2, 128, value);
      }

    }

    public byte Rtp
    {
      get
      {
        return this._rtp;
      }
      set
      {
        this._rtp = value;
      }

    }

    public byte Typ
    {
      get
      {
        return this._typ;
      }
      set
      {
        this._typ = value;
      }

    }

    /// <summary>
    /// Returns bytes 5 and 6 as one UInt16. On a little-endian machine, stored bytes 0x34 then 0x12
    /// read as 0x1234.
    /// </summary>
    public UInt16 Nac
    {
      get
      {
        return this._nac;
      }
      set
      {
        this._nac = value;
      }

    }

    /// <summary>
    /// The span wraps the fixed buffer in place and does not copy it, so writing Sp1[0] changes
    /// byte 7 of this struct. The span is valid only while that instance exists, and a span taken
    /// from a copy edits the copy. There is no setter; callers fill the bytes through the span.
    /// </summary>
    public Span<byte> Sp1
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._sp1[0], 10);
      }
    }

    /// <summary>
    /// Four bytes at offsets 17 to 20. The length 4 is written by hand in CreateSpan, so it must
    /// stay equal to the buffer's declared size.
    /// </summary>
    public Span<byte> Exr
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._exr[0], 4);
      }
    }

    public byte Dps
    {
      get
      {
        return this._dps;
      }
      set
      {
        this._dps = value;
      }

    }

    public Span<byte> Sp2
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._sp2[0], 26);
      }
    }

    public byte Cln
    {
      get
      {
        return this._cln;
      }
      set
      {
        this._cln = value;
      }

    }

    public byte Ccc
    {
      get
      {
        return this._ccc;
      }
      set
      {
        this._ccc = value;
      }

    }

    /// <summary>
    /// Flag byte _fb4 at offset 50 is exposed through bits 2, 3 and 4 only, which are values 4, 8
    /// and 16.
    /// </summary>
    public bool Fb4_2
    {
      get
      {
        return Bit.IsSet(this._fb4, 4);
      }
      set
      {
        Bit.Set(ref this._fb4, 4, value);
      }

    }

    public bool Fb4_3
    {
      get
      {
        return Bit.IsSet(this._fb4, 8);
      }
      set
      {
        Bit.Set(ref this._fb4, 8, value);
      }

    }

    public bool Fb4_4
    {
      get
      {
        return Bit.IsSet(this._fb4, 16);
      }
      set
      {
        Bit.Set(ref this._fb4, 16, value);
      }

    }

    public byte Dep
    {
      get
      {
        return this._dep;
      }
      set
      {
        this._dep = value;
      }

    }

    public byte Sgd
    {
      get
      {
        return this._sgd;
      }
      set
      {
        this._sgd = value;
      }

    }

    public byte Csg
    {
      get
      {
        return this._csg;
      }
      set
      {
        this._csg = value;
      }

    }

    public byte Osd
    {
      get
      {
        return this._osd;
      }
      set
      {
        this._osd = value;
      }

    }

    public byte Ngp
    {
      get
      {
        return this._ngp;
      }
      set
      {
        this._ngp = value;
      }

    }

    /// <summary>
    /// The two bytes at 56 to 57 are returned as a span rather than a UInt16, so no byte order is
    /// imposed on them.
    /// </summary>
    public Span<byte> Bno
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._bno[0], 2);
      }
    }

    public Span<byte> Sp3
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._sp3[0], 9);
      }
    }

    public Span<byte> Net
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._net[0], 5);
      }
    }

    public Span<byte> Vat
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._vat[0], 5);
      }
    }

    public byte Vcd
    {
      get
      {
        return this._vcd;
      }
      set
      {
        this._vcd = value;
      }

    }

    /// <summary>
    /// _fb1 at offset 78 is exposed through all eight bits, Fb1_0 to Fb1_7, with values 1 through
    /// 128.
    /// </summary>
    public bool Fb1_0
    {
      get
      {
        return Bit.IsSet(this._fb1, 1);
      }
      set
      {
        Bit.Set(ref this._fb1, 1, value);
      }

    }

    public bool Fb1_1
    {
      get
      {
        return Bit.IsSet(this._fb1, 2);
      }
      set
      {
        Bit.Set(ref this._fb1, 2, value);
      }

    }

    public bool Fb1_2
    {
      get
      {
        return Bit.IsSet(this._fb1, 4);
      }
      set
      {
        Bit.Set(ref this._fb1, 4, value);
      }

    }

    public bool Fb1_3
    {
      get
      {
        return Bit.IsSet(this._fb1, 8);
      }
      set
      {
        Bit.Set(ref this._fb1, 8, value);
      }

    }

    public bool Fb1_4
    {
      get
      {
        return Bit.IsSet(this._fb1, 16);
      }
      set
      {
        Bit.Set(ref this._fb1, 16, value);
      }

    }

    public bool Fb1_5
    {
      get
      {
        return Bit.IsSet(this._fb1, 32);
      }
      set
      {
        Bit.Set(ref this._fb1, 32, value);
      }

    }

    public bool Fb1_6
    {
      get
      {
        return Bit.IsSet(this._fb1, 64);
      }
      set
      {
        Bit.Set(ref this._fb1, 64, value);
      }

    }

    public bool Fb1_7
    {
      get
      {
        return Bit.IsSet(this._fb1, 128);
      }
      set
      {
        Bit.Set(ref this._fb1, 128, value);
      }

    }

    /// <summary>
    /// Reads bytes 79 and 80 as a UInt16 in native order; setting it replaces both bytes.
    /// </summary>
    public UInt16 Cac
    {
      get
      {
        return this._cac;
      }
      set
      {
        this._cac = value;
      }

    }

    public Span<byte> Cos
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._cos[0], 5);
      }
    }

    public Span<byte> Irf
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._irf[0], 4);
      }
    }

    /// <summary>
    /// A 20-byte buffer at offsets 90 to 109, returned as raw bytes. No text encoding is applied
    /// here, so any conversion to a string is up to the caller.
    /// </summary>
    public Span<byte> Des
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._des[0], 20);
      }
    }

    public Span<byte> Jno
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._jno[0], 10);
      }
    }

    public byte Sno
    {
      get
      {
        return this._sno;
      }
      set
      {
        this._sno = value;
      }

    }

    public byte Exc
    {
      get
      {
        return this._exc;
      }
      set
      {
        this._exc = value;
      }

    }

    public byte Ctc
    {
      get
      {
        return this._ctc;
      }
      set
      {
        this._ctc = value;
      }

    }

    public Span<byte> Sp4
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._sp4[0], 5);
      }
    }

    public Span<byte> Des2
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._des2[0], 20);
      }
    }

    public Span<byte> Sp5
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._sp5[0], 27);
      }
    }

    /// <summary>
    /// _fb5 at offset 175 sits between the 27-byte Sp5 and the 4-byte Sp6 and has accessors for all
    /// eight bits.
    /// </summary>
    public bool Fb5_0
    {
      get
      {
        return Bit.IsSet(this._fb5, 1);
      }
      set
      {
        Bit.Set(ref this._fb5, 1, value);
      }

    }

    public bool Fb5_1
    {
      get
      {
        return Bit.IsSet(this._fb5, 2);
      }
      set
      {
        Bit.Set(ref this._fb5, 2, value);
      }

    }

    public bool Fb5_2
    {
      get
      {
        return Bit.IsSet(this._fb5, 4);
      }
      set
      {
        Bit.Set(ref this._fb5, 4, value);
      }

    }

    public bool Fb5_3
    {
      get
      {
        return Bit.IsSet(this._fb5, 8);
      }
      set
      {
        Bit.Set(ref this._fb5, 8, value);
      }

    }

    public bool Fb5_4
    {
      get
      {
        return Bit.IsSet(this._fb5, 16);
      }
      set
      {
        Bit.Set(ref this._fb5, 16, value);
      }

    }

    public bool Fb5_5
    {
      get
      {
        return Bit.IsSet(this._fb5, 32);
      }
      set
      {
        Bit.Set(ref this._fb5, 32, value);
      }

    }

    public bool Fb5_6
    {
      get
      {
        return Bit.IsSet(this._fb5, 64);
      }
      set
      {
        Bit.Set(ref this._fb5, 64, value);
      }

    }

    public bool Fb5_7
    {
      get
      {
        return Bit.IsSet(this._fb5, 128);
      }
      set
      {
        Bit.Set(ref this._fb5, 128, value);
      }

    }

    public Span<byte> Sp6
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._sp6[0], 4);
      }
    }

    /// <summary>
    /// Returns bytes 180 to 183 as one UInt32 in native order; writing it replaces all four bytes
    /// at once.
    /// </summary>
    public UInt32 Cacno
    {
      get
      {
        return this._cacno;
      }
      set
      {
        this._cacno = value;
      }

    }

    public Span<byte> Codis
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._codis[0], 2);
      }
    }

    /// <summary>
    /// Only the lowest bit of _fb6 (value 1), at offset 186, has an accessor.
    /// </summary>
    public bool Fb6_0
    {
      get
      {
        return Bit.IsSet(this._fb6, 1);
      }
      set
      {
        Bit.Set(ref this._fb6, 1, value);
      }

    }

    public Span<byte> Sp7
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._sp7[0], 30);
      }
    }

    /// <summary>
    /// Six bytes at 217 to 222, a separate buffer from the four-byte Irf at 86 to 89.
    /// </summary>
    public Span<byte> Irf6
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._irf6[0], 6);
      }
    }

    public Span<byte> Sp8
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._sp8[0], 4);
      }
    }

    public byte Vatadj
    {
      get
      {
        return this._vatadj;
      }
      set
      {
        this._vatadj = value;
      }

    }

    public byte Notc
    {
      get
      {
        return this._notc;
      }
      set
      {
        this._notc = value;
      }

    }

    /// <summary>
    /// Five-byte views such as this one, Net, Vat, Cos and Sup hand back raw bytes, and any numeric
    /// decoding is left to the caller.
    /// </summary>
    public Span<byte> Mass
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._mass[0], 5);
      }
    }

    public Span<byte> Sup
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._sup[0], 5);
      }
    }

    public Span<byte> Eccc
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._eccc[0], 2);
      }
    }

    public byte Xmot
    {
      get
      {
        return this._xmot;
      }
      set
      {
        this._xmot = value;
      }

    }

    public Span<byte> Vrt
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._vrt[0], 3);
      }
    }

    public Span<byte> Com
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._com[0], 8);
      }
    }

    /// <summary>
    /// Three-byte view over offsets 253 to 255, the final bytes of the record.
    /// </summary>
    public Span<byte> Dtc
    {
      get
      {
        return MemoryMarshal.CreateSpan(ref this._dtc[0], 3);
      }
    }
  }
}
