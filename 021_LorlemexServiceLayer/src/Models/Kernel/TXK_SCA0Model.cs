using System;

using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  /// <summary>
  /// Wraps one TXK_SCA0 record. The Sca spans point into the record's own bytes.
  /// </summary>
  public class TXK_SCA0Model
  {
    /// <summary>
    /// Mutable so the setters and the spans change this copy in place.
    /// </summary>
    private TXK_SCA0 _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_SCA0 UnderlyingRecord
    {
      // A reference to the field, so callers can change the record without copying it.
      get => ref _rec;
    }

    /// <summary>
    /// Takes a copy of the record. Zero for rrn means unknown.
    /// </summary>
    internal TXK_SCA0Model(uint rrn, TXK_SCA0 rec)
    {
      _rec = rec;
      RandomRecordNumber = rrn;
    }

    /// <summary>
    /// This is the RRN the record was fetched from, if known.
    ///  Zero if unknown;
    /// </summary>
    public uint RandomRecordNumber { get; }

    public string Address
    {
      get => Text.ToStringUnpadded(_rec.Address);
      set => Text.ToTextLeftJustified(value, _rec.Address);
    }

    public string Telno
    {
      get => Text.ToStringUnpadded(_rec.Telno);
      set => Text.ToTextLeftJustified(value, _rec.Telno);
    }

    /// <summary>
    /// Future SW Jobs Mailing Group Activity Start Profile - 1 - 8 possible
    /// </summary>
    public Span<byte> Sca1 => _rec.Sca1;

    /// <summary>
    /// Future Referral Jobs Mailing Group Activity Start - 1 - 8 possible
    /// </summary>
    public Span<byte> Sca2 => _rec.Sca2;

    /// <summary>
    /// Here Sp1 is a single raw byte, not a padded text field as in the other models.
    /// </summary>
    public byte Sp1
    {
      get => _rec.Sp1;
      set => _rec.Sp1 = value;
    }

    public string Sp2
    {
      get => Text.ToStringUnpadded(_rec.Sp2);
      set => Text.ToTextLeftJustified(value, _rec.Sp2);
    }

    /// <summary>
    /// Reserved
    /// </summary>
    public Span<byte> Sca5 => _rec.Sca5;

    public byte Rfc
    {
      get => _rec.Rfc;
      set => _rec.Rfc = value;
    }

    /// <summary>
    /// Writes into this span change the record directly.
    /// </summary>
    public Span<byte> Sca6 => _rec.Sca6;

    /// <summary>
    /// Page Count relevant to the sending group
    /// </summary>
    public ushort Bpcd
    {

      // Stored as a raw 16-bit count with no range check.
      get => _rec.Bpcd;
      set => _rec.Bpcd = value;
    }

    public ushort Bppd
    {
      get => _rec.Bppd;
      set => _rec.Bppd = value;
    }

    public ushort Bphd
    {
      get => _rec.Bphd;
      set => _rec.Bphd = value;
    }

    public Span<byte> Sca7 => _rec.Sca7;

    public byte Upddrv
    {
      get => _rec.Upddrv;

      set => _rec.Upddrv = value;
    }

    /// <summary>
    /// Reserved Sca8
    /// </summary>
    public Span<byte> Sca8 => _rec.Sca8;

  }
}
