/*
 * Wraps one TXAC_SRU0 record with the record number it came from and maps each record field onto a
 * property. Byte and UInt32 fields pass straight through. Rate is handed out as a span, and
 * Stk_ref and Sp1 are converted with the Text helpers. All properties act on the single private
 * _rec field.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
 public class TXAC_SRU0Model
  {
  private Entities.Accounts.TXAC_SRU0 _rec;

  /// <remarks>
  /// Access to the real underlying record. Use with caution.
  /// </remarks>
  internal ref Entities.Accounts.TXAC_SRU0 UnderlyingRecord { get { return ref _rec; } }

  internal TXAC_SRU0Model(uint rrn, Entities.Accounts.TXAC_SRU0 rec)
  {
    _rec = rec;
    RandomRecordNumber = rrn;
  }

  public uint RandomRecordNumber { get; }

  public System.Byte Stg {
      get { return _rec.Stg; }
      set { _rec.Stg = value;
          }
    }
  /// <summary>
  /// Priority accepts any UInt32 value; this class enforces no range or ordering rule on it.
  /// </summary>
  public System.UInt32 Priority {
      get { return _rec.Priority; }
      set { _rec.Priority = value;
          }
    }
  public System.Byte Ptype {
      get { return _rec.Ptype; }
      set { _rec.Ptype = value;
          }
    }
  public System.Byte Stype {
      get { return _rec.Stype; }
      set { _rec.Stype = value;
          }
    }
  public System.Byte Rtype {
      get { return _rec.Rtype; }
      set { _rec.Rtype = value;
          }
    }
  /// <summary>
  /// Rate has no numeric property. Callers read and write its raw bytes through the span, and this
  /// class applies no checks.
  /// </summary>
  public System.Span<System.Byte> Rate => _rec.Rate;
  public System.Byte Period {
      get { return _rec.Period; }
      set { _rec.Period = value;
          }
    }
  public System.String Stk_ref {
      get { return Text.ToStringUnpadded(_rec.Stk_ref); }
      set { Text.ToTextLeftJustified(value, _rec.Stk_ref); }
    }
  public System.Byte Ctype {
      get { return _rec.Ctype; }
      set { _rec.Ctype = value;
          }
    }
  public System.Byte Psp {
      get { return _rec.Psp; }
      set { _rec.Psp = value;
          }
    } // PRICE STEP BOUND ON CUMULEATIVE VALUE
  public System.String Sp1 {
      get { return Text.ToStringUnpadded(_rec.Sp1); }
      set { Text.ToTextLeftJustified(value, _rec.Sp1); }
    } // space
  }
}
