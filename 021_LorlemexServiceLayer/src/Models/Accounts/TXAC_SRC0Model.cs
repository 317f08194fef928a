/*
 * Wraps one TXAC_SRC0 record and its record number, and exposes the record's two text fields as
 * string properties. Both read through Text.ToStringUnpadded and write through
 * Text.ToTextLeftJustified into the record's own field, so a read after a write reflects the
 * stored form.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
 public class TXAC_SRC0Model
  {
  private Entities.Accounts.TXAC_SRC0 _rec;

  /// <remarks>
  /// Access to the real underlying record. Use with caution.
  /// </remarks>
  internal ref Entities.Accounts.TXAC_SRC0 UnderlyingRecord { get { return ref _rec; } }

  internal TXAC_SRC0Model(uint rrn, Entities.Accounts.TXAC_SRC0 rec)
  {
    _rec = rec;
    RandomRecordNumber = rrn;
  }

  public uint RandomRecordNumber { get; }

  public System.String Des {
      get { return Text.ToStringUnpadded(_rec.Des); }
      set { Text.ToTextLeftJustified(value, _rec.Des); }
    } // CHARGES FILE
  public System.String Sp1 {
      get { return Text.ToStringUnpadded(_rec.Sp1); }
      set { Text.ToTextLeftJustified(value, _rec.Sp1); }
    } // UNUSED
  }
}
