using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  /// <summary>
  /// Wraps one TXK_PSF_WINID record, which links a key to a Windows user id.
  /// </summary>
  public class TXK_PSF_WINIDModel
  {
    /// <summary>
    /// Mutable so the setters change the record in place.
    /// </summary>
    private TXK_PSF_WINID _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_PSF_WINID UnderlyingRecord
    {
      // Writes made through this reference show up in every property.
      get => ref _rec;
    }

    /// <summary>
    /// The record is copied in. A zero rrn means the source record is unknown.
    /// </summary>
    internal TXK_PSF_WINIDModel(uint rrn, TXK_PSF_WINID rec)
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

    /// <summary>
    /// Windows user id associated with
    /// </summary>
    public string Winuserid
    {
      // Uses WText rather than Text, because this field is held in the wide text form. The two
      // helpers cannot be swapped.
      get => WText.ToStringUnpadded(_rec.Winuserid);
      set => WText.ToTextLeftJustified(value, _rec.Winuserid);
    }

    public string Sp1
    {
      get => Text.ToStringUnpadded(_rec.Sp1);
      set => Text.ToTextLeftJustified(value, _rec.Sp1);
    }

  }
}
