/*
 * Maps a 512-byte record onto a fixed explicit layout so it can be read and written in place. Each
 * field sits at a hard-coded byte offset, and the offsets run back to back from 0 to 512 with no
 * gaps or overlaps. Widening one field therefore shifts every later offset and the total Size.
 * Text-like fields are exposed as spans over fixed byte buffers, while the Date2, byte and uint
 * fields are copied in and out through plain properties.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
  /// <summary>
  /// Size pins the struct at 512 bytes, which matches the last field: Ptr at offset 508 plus its 4
  /// bytes.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 512 )]
  unsafe struct TXAP_AED0
  {
    /// <summary>
    /// Each buffer struct wraps one fixed byte array so it can be placed with FieldOffset. Its
    /// length must equal the gap to the next offset and the length passed to CreateSpan below.
    /// </summary>
    public struct RefBuffer
    {
      public fixed byte Value[ 6 ];
    }

    public struct ApaBuffer
    {
      public fixed byte Value[ 6 ];
    }

    public struct AspBuffer
    {
      public fixed byte Value[ 6 ];
    }

    public struct CpaBuffer
    {
      public fixed byte Value[ 6 ];
    }

    public struct PostaBuffer
    {
      public fixed byte Value[ 6 ];
    }

    public struct PpaBuffer
    {
      public fixed byte Value[ 6 ];
    }

    public struct PpstaBuffer
    {
      public fixed byte Value[ 6 ];
    }

    public struct CpstaBuffer
    {
      public fixed byte Value[ 6 ];
    }

    public struct PspBuffer
    {
      public fixed byte Value[ 6 ];
    }

    public struct PtiBuffer
    {
      public fixed byte Value[ 10 ];
    }

    public struct Sp1Buffer
    {
      public fixed byte Value[ 103 ];
    }

    public struct SpcBuffer
    {
      public fixed byte Value[ 100 ];
    }

    public struct SpcnaBuffer
    {
      public fixed byte Value[ 180 ];
    }

    public struct SpctnBuffer
    {
      public fixed byte Value[ 15 ];
    }

    public struct SptBuffer
    {
      public fixed byte Value[ 15 ];
    }

    [FieldOffset( 0 )] private RefBuffer _ref;
    [FieldOffset( 6 )] private ApaBuffer _apa;
    /// <summary>
    /// The offsets leave three bytes for each Date2; for example, Apd runs from 12 up to Asp at 15.
    /// </summary>
    [FieldOffset( 12 )] private Date2 _apd;
    [FieldOffset( 15 )] private AspBuffer _asp;
    [FieldOffset( 21 )] private Date2 _asd;
    [FieldOffset( 24 )] private PpaBuffer _ppa;
    [FieldOffset( 30 )] private Date2 _ppd;
    [FieldOffset( 33 )] private PspBuffer _psp;
    [FieldOffset( 39 )] private Date2 _psd;
    /// <summary>
    /// Lcr is the only single-byte field, sitting at offset 42 between the Psd and Lcd dates.
    /// </summary>
    [FieldOffset( 42 )] private byte _lcr;
    [FieldOffset( 43 )] private Date2 _lcd;
    [FieldOffset( 46 )] private CpaBuffer _cpa;
    [FieldOffset( 52 )] private Date2 _cpd;
    [FieldOffset( 55 )] private PtiBuffer _pti;
    [FieldOffset( 65 )] private Date2 _ptd;
    [FieldOffset( 68 )] private SpcBuffer _spc;
    [FieldOffset( 168 )] private SptBuffer _spt;
    [FieldOffset( 183 )] private PostaBuffer _posta;
    [FieldOffset( 189 )] private Date2 _postd;
    [FieldOffset( 192 )] private PpstaBuffer _ppsta;
    [FieldOffset( 198 )] private Date2 _ppstd;
    [FieldOffset( 201 )] private CpstaBuffer _cpsta;
    [FieldOffset( 207 )] private Date2 _cpstd;
    /// <summary>
    /// The wide areas fill the tail: 210 + 180 = 390, 390 + 15 = 405, and 405 + 103 = 508.
    /// </summary>
    [FieldOffset( 210 )] private SpcnaBuffer _spcna;
    [FieldOffset( 390 )] private SpctnBuffer _spctn;
    [FieldOffset( 405 )] private Sp1Buffer _sp1;
    [FieldOffset( 508 )] private uint _ptr;

    /// <summary>
    /// These spans point straight into this struct's own bytes, so writing through one changes the
    /// record in place. On a copy of the struct, the write lands in the copy only.
    /// </summary>
    public Span<byte> Ref => MemoryMarshal.CreateSpan( ref _ref.Value[ 0 ], 6 ); // 0
    public Span<byte> Apa => MemoryMarshal.CreateSpan( ref _apa.Value[ 0 ], 6 ); // 6
    public Date2 Apd { get => _apd; set => _apd = value; } // 12
    public Span<byte> Asp => MemoryMarshal.CreateSpan( ref _asp.Value[ 0 ], 6 ); // 15
    public Date2 Asd { get => _asd; set => _asd = value; } // 21
    public Span<byte> Ppa => MemoryMarshal.CreateSpan( ref _ppa.Value[ 0 ], 6 ); // 24
    public Date2 Ppd { get => _ppd; set => _ppd = value; } // 30
    public Span<byte> Psp => MemoryMarshal.CreateSpan( ref _psp.Value[ 0 ], 6 ); // 33
    public Date2 Psd { get => _psd; set => _psd = value; } // 39
    public byte Lcr { get => _lcr; set => _lcr = value; } // 42
    public Date2 Lcd { get => _lcd; set => _lcd = value; } // 43
    public Span<byte> Cpa => MemoryMarshal.CreateSpan( ref _cpa.Value[ 0 ], 6 ); // 46
    public Date2 Cpd { get => _cpd; set => _cpd = value; } // 52
    public Span<byte> Pti => MemoryMarshal.CreateSpan( ref _pti.Value[ 0 ], 10 ); // 55
    public Date2 Ptd { get => _ptd; set => _ptd = value; } // 65
    public Span<byte> Spc => MemoryMarshal.CreateSpan( ref _spc.Value[ 0 ], 100 ); // 68
    public Span<byte> Spt => MemoryMarshal.CreateSpan( ref _spt.Value[ 0 ], 15 ); // 168
    public Span<byte> Posta => MemoryMarshal.CreateSpan( ref _posta.Value[ 0 ], 6 ); // 183
    public Date2 Postd { get => _postd; set => _postd = value; } // 189
    public Span<byte> Ppsta => MemoryMarshal.CreateSpan( ref _ppsta.Value[ 0 ], 6 ); // 192
    public Date2 Ppstd { get => _ppstd; set => _ppstd = value; } // 198
    public Span<byte> Cpsta => MemoryMarshal.CreateSpan( ref _cpsta.Value[ 0 ], 6 ); // 201
    public Date2 Cpstd { get => _cpstd; set => _cpstd = value; } // 207
    /// <summary>
    /// Span lengths must match the fixed buffer sizes, because CreateSpan does not check them
    /// against the buffer.
    /// </summary>
    public Span<byte> Spcna => MemoryMarshal.CreateSpan( ref _spcna.Value[ 0 ], 180 );
    public Span<byte> Spctn => MemoryMarshal.CreateSpan( ref _spctn.Value[ 0 ], 15 );
    public Span<byte> Sp1 => MemoryMarshal.CreateSpan( ref _sp1.Value[ 0 ], 103 );
    /// <summary>
    /// Ptr fills the last four bytes and is read and written in the machine's byte order.
    /// </summary>
    public uint Ptr { get => _ptr; set => _ptr = value; } // 508
  }
}
