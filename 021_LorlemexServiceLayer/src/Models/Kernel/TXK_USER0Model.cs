using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  /// <summary>
  /// Wraps one TXK_USER0 operator record and edits its own copy.
  /// </summary>
  public class TXK_USER0Model
  {
    /// <summary>
    /// Mutable so the setters change this copy in place.
    /// </summary>
    private TXK_USER0 _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_USER0 UnderlyingRecord
    {
      // Changes made through this reference show up in every property.
      get => ref _rec;
    }

    /// <summary>
    /// The record is copied in. A zero rrn means the record number is unknown.
    /// </summary>
    internal TXK_USER0Model(uint rrn, TXK_USER0 rec)
    {
      _rec = rec;
      RandomRecordNumber = rrn;
    }

    /// <summary>
    /// This is the RRN the record was fetched from, if known.
    ///  Zero if unknown;
    /// </summary>
    public uint RandomRecordNumber { get; }

    public byte Node
    {
      get => _rec.Node;
      set => _rec.Node = value;
    }

    public byte Vc
    {
      get => _rec.Vc;
      set => _rec.Vc = value;
    }

    /// <summary>
    /// Operator user id an index field
    /// </summary>
    public string Userid
    {
      get => Text.ToStringUnpadded(_rec.Userid);
      // The id is padded on write and trimmed on read, so a padded value reads back the same as
      // the unpadded one.
      set => Text.ToTextLeftJustified(value, _rec.Userid);
    }

    /// <summary>
    /// Operator user id an description
    /// </summary>
    public string Funcdesc
    {
      get => Text.ToStringUnpadded(_rec.Funcdesc);
      set => Text.ToTextLeftJustified(value, _rec.Funcdesc);
    }

    public byte Status
    {
      get => _rec.Status;
      set => _rec.Status = value;
    }

    /// <summary>
    /// Identification on active session else blanks
    /// </summary>
    public string Cid
    {
      get => Text.ToStringUnpadded(_rec.Cid);
      // An empty string on read reflects a field of blanks, since the padding is trimmed.
      set => Text.ToTextLeftJustified(value, _rec.Cid);
    }

    /// <summary>
    /// station connected
    /// </summary>
    public string Workstation
    {
      get => Text.ToStringUnpadded(_rec.Workstation);
      set => Text.ToTextLeftJustified(value, _rec.Workstation);
    }

    /// <summary>
    /// TSClient flag
    /// </summary>
    public byte Client
    {
      // A raw byte flag that sits alongside the Tsclient text field.
      get => _rec.Client;
      set => _rec.Client = value;
    }

    public string Tsclient
    {
      get => Text.ToStringUnpadded(_rec.Tsclient);
      set => Text.ToTextLeftJustified(value, _rec.Tsclient);
    }

    public string Reserved
    {
      get => Text.ToStringUnpadded(_rec.Reserved);
      set => Text.ToTextLeftJustified(value, _rec.Reserved);
    }

  }
}
