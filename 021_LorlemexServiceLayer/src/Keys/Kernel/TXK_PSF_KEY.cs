/*
 * Lays out two 26-byte key formats as explicit structs whose bytes are read and written in place
 * through spans. Both share the same first 11 bytes, an 8-byte Id followed by a 3-byte Sht, and
 * they differ after offset 11. One layout carries Cid, Filename, Filetype and a single Entry byte;
 * the other carries Gid, Pwd and a 4-byte Sp1. Each layout fills exactly 26 bytes, so widening any
 * field means moving every later offset.
 */
using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Keys.Kernel
{
  /// <summary>
  /// Offsets run 0, 8, 11, 14, 22 and 25, so the single Entry byte is the last of the 26.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 26 )]
  unsafe struct TXK_PSF_KEY_SHT
  {
    /// <summary>
    /// Sequential layout with an explicit Size keeps each buffer exactly as wide as its fixed
    /// array, so the FieldOffset positions leave no padding between buffers.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 8 )] // 64
    unsafe public struct IdBuffer
    {
      public fixed byte Value[ 8 ];
    }

    [StructLayout( LayoutKind.Sequential, Size = 3 )] // 24
    unsafe public struct ShtBuffer
    {
      public fixed byte Value[ 3 ];
    }

    [StructLayout( LayoutKind.Sequential, Size = 3 )] // 24
    unsafe public struct CidBuffer
    {
      public fixed byte Value[ 3 ];
    }

    [StructLayout( LayoutKind.Sequential, Size = 8 )] // 64
    unsafe public struct FilenameBuffer
    {
      public fixed byte Value[ 8 ];
    }

    [StructLayout( LayoutKind.Sequential, Size = 3 )] // 24
    unsafe public struct FiletypeBuffer
    {
      public fixed byte Value[ 3 ];

    }

    [FieldOffset( 0 )] private IdBuffer _id;
    [FieldOffset( 8 )] private ShtBuffer _sht;
    [FieldOffset( 11 )] private CidBuffer _cid;
    [FieldOffset( 14 )] private FilenameBuffer _filename;
    [FieldOffset( 22 )] private FiletypeBuffer _filetype;
    [FieldOffset( 25 )] private byte _entry;

    public Span<byte> Id => MemoryMarshal.CreateSpan( ref _id.Value[ 0 ], 8 );
    public Span<byte> Sht => MemoryMarshal.CreateSpan( ref _sht.Value[ 0 ], 3 );
    public Span<byte> Cid => MemoryMarshal.CreateSpan( ref _cid.Value[ 0 ], 3 );
    public Span<byte> Filename => MemoryMarshal.CreateSpan( ref _filename.Value[ 0 ], 8 );
    public Span<byte> Filetype => MemoryMarshal.CreateSpan( ref _filetype.Value[ 0 ], 3 );
    public byte Entry { get => _entry; set => _entry = value; }
  }

  /// <summary>
  /// Id and Sht sit at offsets 0 and 8 here, as in the layout above, so the first 11 bytes have the
  /// same shape in both.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 26 )]
  unsafe struct TXK_PSF_KEY_US
  {
    [StructLayout( LayoutKind.Sequential, Size = 8 )] // 64
    unsafe public struct IdBuffer
    {
      public fixed byte Value[ 8 ];
    }

    [StructLayout( LayoutKind.Sequential, Size = 3 )] // 24
    unsafe public struct ShtBuffer
    {
      public fixed byte Value[ 3 ];
    }

    [StructLayout( LayoutKind.Sequential, Size = 3 )] // 24
    unsafe public struct GidBuffer
    {
      public fixed byte Value[ 3 ];
    }

    [StructLayout( LayoutKind.Sequential, Size = 8 )] // 64
    unsafe public struct PwdBuffer
    {
      public fixed byte Value[ 8 ];
    }

    [StructLayout( LayoutKind.Sequential, Size = 4 )] // 32
    unsafe public struct Sp1Buffer
    {
      public fixed byte Value[ 4 ];

    }

    [FieldOffset( 0 )] private IdBuffer _id;
    [FieldOffset( 8 )] private ShtBuffer _sht;
    [FieldOffset( 11 )] private GidBuffer _gid;
    [FieldOffset( 14 )] private PwdBuffer _pwd;
    /// <summary>
    /// The 4-byte Sp1 at offset 22 ends this key at 26 bytes, with no Entry byte.
    /// </summary>
    [FieldOffset( 22 )] private Sp1Buffer _sp1;

    /// <summary>
    /// Each span aliases this struct's bytes, so edits through it reach the key only when made on
    /// the stored instance rather than a copy.
    /// </summary>
    public Span<byte> Id => MemoryMarshal.CreateSpan( ref _id.Value[ 0 ], 8 );
    public Span<byte> Sht => MemoryMarshal.CreateSpan( ref _sht.Value[ 0 ], 3 );
    public Span<byte> Gid => MemoryMarshal.CreateSpan( ref _gid.Value[ 0 ], 3 );
    public Span<byte> Pwd => MemoryMarshal.CreateSpan( ref _pwd.Value[ 0 ], 8 );
    public Span<byte> Sp1 => MemoryMarshal.CreateSpan( ref _sp1.Value[ 0 ], 4 );
  }
}
