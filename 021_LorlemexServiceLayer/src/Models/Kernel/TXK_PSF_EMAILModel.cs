using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  /// <summary>
  /// Wraps one TXK_PSF_EMAIL record and edits the fields of its own copy.
  /// </summary>
  public class TXK_PSF_EMAILModel
  {
    /// <summary>
    /// Mutable so the setters and the ref accessor work on this copy rather than a temporary.
    /// </summary>
    private TXK_PSF_EMAIL _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_PSF_EMAIL UnderlyingRecord
    {
      // Gives callers a direct reference to the record, so changes made through it show up in
      // every property.
      get => ref _rec;
    }

    /// <summary>
    /// The record number is kept only for reference. Zero means it is unknown.
    /// </summary>
    internal TXK_PSF_EMAILModel(uint rrn, TXK_PSF_EMAIL rec)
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
      // Writing pads to the field's fixed width, and reading removes that padding again.
      set => Text.ToTextLeftJustified(value, _rec.Id);
    }

    public string Sht
    {
      get => Text.ToStringUnpadded(_rec.Sht);
      set => Text.ToTextLeftJustified(value, _rec.Sht);
    }

    /// <summary>
    /// User Group permitted to proceed use of email
    /// </summary>
    public string Gid
    {
      get => Text.ToStringUnpadded(_rec.Gid);
      set => Text.ToTextLeftJustified(value, _rec.Gid);
    }

    public string Pwd
    {
      get => Text.ToStringUnpadded(_rec.Pwd);
      set => Text.ToTextLeftJustified(value, _rec.Pwd);
    }

    public string Key_sp1
    {
      get => Text.ToStringUnpadded(_rec.Key_sp1);
      set => Text.ToTextLeftJustified(value, _rec.Key_sp1);
    }

    public string Email
    {
      get => Text.ToStringUnpadded(_rec.Email);
      set => Text.ToTextLeftJustified(value, _rec.Email);
    }

    public string Sp1
    {
      get => Text.ToStringUnpadded(_rec.Sp1);
      set => Text.ToTextLeftJustified(value, _rec.Sp1);
    }

  }
}
