/*
 * Wraps one TXAC_STG0 record with its record number. The two text properties read through
 * Text.ToStringUnpadded and write through Text.ToTextLeftJustified into the record's field, so
 * each write is seen by the next read on the same instance.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
 public class TXAC_STG0Model
  {
  private Entities.Accounts.TXAC_STG0 _rec;

  /// <remarks>
  /// Access to the real underlying record. Use with caution.
  /// </remarks>
  internal ref Entities.Accounts.TXAC_STG0 UnderlyingRecord { get { return ref _rec; } }

  internal TXAC_STG0Model(uint rrn, Entities.Accounts.TXAC_STG0 rec)
  {
    _rec = rec;
    RandomRecordNumber = rrn;
  }

  public uint RandomRecordNumber { get; }

  public System.String Des {
      get { return Text.ToStringUnpadded(_rec.Des); }
      set { Text.ToTextLeftJustified(value, _rec.Des); }
    } // stage description
  public System.String Sp1 {
      get { return Text.ToStringUnpadded(_rec.Sp1); }
      set { Text.ToTextLeftJustified(value, _rec.Sp1); }
    } // SPACE
  }
}
