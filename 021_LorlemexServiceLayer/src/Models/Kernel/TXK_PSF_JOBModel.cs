using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  /// <summary>
  /// Wraps one TXK_PSF_JOB record. Its key fields are the same as in the email entry, with Desc in
  /// place of Email.
  /// </summary>
  public class TXK_PSF_JOBModel
  {
    /// <summary>
    /// Not readonly, since the setters change the struct's fields in place.
    /// </summary>
    private TXK_PSF_JOB _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_PSF_JOB UnderlyingRecord
    {
      // A reference to the field, so sorting or reading does not copy the record.
      get => ref _rec;
    }

    /// <summary>
    /// Takes a copy of rec. Zero for rrn means the record number is unknown.
    /// </summary>
    internal TXK_PSF_JOBModel(uint rrn, TXK_PSF_JOB rec)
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
      // Strings are converted to and from the padded fixed-width field. Text longer than the field
      // cannot be kept whole.
      set => Text.ToTextLeftJustified(value, _rec.Id);
    }

    public string Sht
    {
      get => Text.ToStringUnpadded(_rec.Sht);
      set => Text.ToTextLeftJustified(value, _rec.Sht);
    }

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

    public string Desc
    {
      get => Text.ToStringUnpadded(_rec.Desc);
      set => Text.ToTextLeftJustified(value, _rec.Desc);
    }

    public string Sp1
    {
      get => Text.ToStringUnpadded(_rec.Sp1);
      set => Text.ToTextLeftJustified(value, _rec.Sp1);
    }

  }
}
