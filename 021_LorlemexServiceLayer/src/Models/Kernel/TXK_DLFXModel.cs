using System;

using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  /// <summary>
  /// Exposes the TXK_DLFX record only as one raw byte buffer, with no typed fields.
  /// </summary>
  public class TXK_DLFXModel
  {
    private TXK_DLFX _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_DLFX UnderlyingRecord
    {
      get => ref _rec;
    }

    internal TXK_DLFXModel(uint rrn, TXK_DLFX rec)
    {
      _rec = rec;
      RandomRecordNumber = rrn;
    }

    /// <summary>
    /// This is the RRN the record was fetched from, if known.
    ///  Zero if unknown;
    /// </summary>
    public uint RandomRecordNumber { get; }

    /// <summary>
    /// Writing into the returned span changes the stored record in place.
    /// </summary>
    public Span<byte> Buffer => _rec.Buffer;

  }
}
