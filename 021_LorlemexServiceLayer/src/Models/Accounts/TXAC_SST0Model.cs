/*
 * Wraps one TXAC_SST0 record and its record number. The record's two text fields are read through
 * Text.ToStringUnpadded and written through Text.ToTextLeftJustified, which acts directly on the
 * field held in the private _rec copy.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
 public class TXAC_SST0Model
  {
  private Entities.Accounts.TXAC_SST0 _rec;

  /// <remarks>
  /// Access to the real underlying record. Use with caution.
  /// </remarks>
  internal ref Entities.Accounts.TXAC_SST0 UnderlyingRecord { get { return ref _rec; } }

  internal TXAC_SST0Model(uint rrn, Entities.Accounts.TXAC_SST0 rec)
  {
    _rec = rec;
    RandomRecordNumber = rrn;
  }

  public uint RandomRecordNumber { get; }

  public System.String Des {
      get { return Text.ToStringUnpadded(_rec.Des); }
      set { Text.ToTextLeftJustified(value, _rec.Des); }
    } // STATEMENT SERVICE CHARGE
  public System.String Sp1 {
      get { return Text.ToStringUnpadded(_rec.Sp1); }
      set { Text.ToTextLeftJustified(value, _rec.Sp1); }
    } // UNUSED
  }
}
