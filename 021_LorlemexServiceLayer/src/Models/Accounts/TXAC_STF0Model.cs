/*
 * Wraps one TXAC_STF0 record and its record number for the service layer. Loc passes straight
 * through, and Pgc and Soh are spans over the record's bytes. Binno, Sref, Aref and Sp1 are
 * converted with the Text helpers, all acting on the single private _rec field.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
 public class TXAC_STF0Model
  {
  private Entities.Accounts.TXAC_STF0 _rec;

  /// <remarks>
  /// Access to the real underlying record. Use with caution.
  /// </remarks>
  internal ref Entities.Accounts.TXAC_STF0 UnderlyingRecord { get { return ref _rec; } }

  internal TXAC_STF0Model(uint rrn, Entities.Accounts.TXAC_STF0 rec)
  {
    _rec = rec;
    RandomRecordNumber = rrn;
  }

  public uint RandomRecordNumber { get; }

  public System.Byte Loc {
      get { return _rec.Loc; }
      set { _rec.Loc = value;
          }
    }
  public System.Span<System.Byte> Pgc => _rec.Pgc; // PART GROUP CODE
  public System.String Binno {
      get { return Text.ToStringUnpadded(_rec.Binno); }
      set { Text.ToTextLeftJustified(value, _rec.Binno); }
    }
  public System.String Sref {
      get { return Text.ToStringUnpadded(_rec.Sref); }
      set { Text.ToTextLeftJustified(value, _rec.Sref); }
    } // STOCK ONHAND ACCOUNT
  public System.String Aref {
      get { return Text.ToStringUnpadded(_rec.Aref); }
      set { Text.ToTextLeftJustified(value, _rec.Aref); }
    } // STOCK ASSY ACCOUNT
  /// <summary>
  /// Soh comes only as raw bytes, so reading it as a quantity is left to the caller.
  /// </summary>
  public System.Span<System.Byte> Soh => _rec.Soh; // INITIAL STOCK ONHAND QTY
  public System.String Sp1 {
      get { return Text.ToStringUnpadded(_rec.Sp1); }
      set { Text.ToTextLeftJustified(value, _rec.Sp1); }
    } // SPACE
  }
}
