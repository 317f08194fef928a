using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  /// <summary>
  /// Wraps one TXK_PSF_WINEXCL record. It has the same fields as TXK_PSF_WININCL, kept as a
  /// separate type.
  /// </summary>
  public class TXK_PSF_WINEXCLModel
  {
    /// <summary>
    /// Mutable so the property setters change this copy in place.
    /// </summary>
    private TXK_PSF_WINEXCL _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_PSF_WINEXCL UnderlyingRecord
    {
      // Changes made through this reference go straight into the model's record.
      get => ref _rec;
    }

    /// <summary>
    /// Copies the record in. The rrn cannot be changed after construction, and zero means unknown.
    /// </summary>
    internal TXK_PSF_WINEXCLModel(uint rrn, TXK_PSF_WINEXCL rec)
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
      // The name is padded on write and trimmed on read, so trailing fill does not come back.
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
      // Stored as a raw byte with no validation.
      set => _rec.Entry = value;
    }

    public string Sp1
    {
      get => Text.ToStringUnpadded(_rec.Sp1);
      set => Text.ToTextLeftJustified(value, _rec.Sp1);
    }

  }
}
