using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  /// <summary>
  /// Wraps one TXK_PSF_WININCL record. It has the same fields as TXK_PSF_WINEXCL, kept as a
  /// separate type.
  /// </summary>
  public class TXK_PSF_WININCLModel
  {
    /// <summary>
    /// Mutable so the setters change this copy in place.
    /// </summary>
    private TXK_PSF_WININCL _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_PSF_WININCL UnderlyingRecord
    {
      // A direct reference that avoids copying the record when reading or sorting.
      get => ref _rec;
    }

    /// <summary>
    /// Copies the record in. A zero rrn means the record number is unknown.
    /// </summary>
    internal TXK_PSF_WININCLModel(uint rrn, TXK_PSF_WININCL rec)
    {
      _rec = rec;
      RandomRecordNumber = rrn;
    }

    /// <summary>
    /// This is the RRN the record was fetched from, if known.
    ///  Zero if unknown;
    /// </summary>
    public uint RandomRecordNumber { get; }

    public string Id
    {
      get => Text.ToStringUnpadded(_rec.Id);
      set => Text.ToTextLeftJustified(value, _rec.Id);
    }

    public string Sht
    {
      get => Text.ToStringUnpadded(_rec.Sht);
      set => Text.ToTextLeftJustified(value, _rec.Sht);
    }

    public string Cid
    {
      get => Text.ToStringUnpadded(_rec.Cid);
      set => Text.ToTextLeftJustified(value, _rec.Cid);
    }

    /// <summary>
    /// Server file name to download if enabled
    /// </summary>
    public string Filename
    {
      get => Text.ToStringUnpadded(_rec.Filename);
      // Text longer than the fixed field cannot be kept whole. Reading removes the padding added
      // on write.
      set => Text.ToTextLeftJustified(value, _rec.Filename);
    }

    /// <summary>
    /// Browser filetype - defines file type mask
    /// </summary>
    public string Filetype
    {
      get => Text.ToStringUnpadded(_rec.Filetype);
      set => Text.ToTextLeftJustified(value, _rec.Filetype);
    }

    public byte Entry
    {
      get => _rec.Entry;
      set => _rec.Entry = value;
    }

    public string Sp1
    {
      get => Text.ToStringUnpadded(_rec.Sp1);
      set => Text.ToTextLeftJustified(value, _rec.Sp1);
    }

  }
}
