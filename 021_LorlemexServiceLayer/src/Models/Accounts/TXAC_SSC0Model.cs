/*
 * Wraps one TXAC_SSC0 record and its record number, exposing its fields as properties that read
 * and write the private _rec field directly. Numeric, Date2 and Clock fields pass straight
 * through, and Cost is a span over raw bytes. The text fields go through the Text helpers.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
 public class TXAC_SSC0Model
  {
  private Entities.Accounts.TXAC_SSC0 _rec;

  /// <remarks>
  /// Access to the real underlying record. Use with caution.
  /// </remarks>
  internal ref Entities.Accounts.TXAC_SSC0 UnderlyingRecord { get { return ref _rec; } }

  internal TXAC_SSC0Model(uint rrn, Entities.Accounts.TXAC_SSC0 rec)
  {
    _rec = rec;
    RandomRecordNumber = rrn;
  }

  public uint RandomRecordNumber { get; }

  /// <summary>
  /// Stk is written right-justified, unlike Created_by and Sp1, which are written left-justified.
  /// All three are read back through ToStringUnpadded.
  /// </summary>
  public System.String Stk {
      get { return Text.ToStringUnpadded(_rec.Stk); }
      set { Text.ToTextRightJustified(value, _rec.Stk); }
    } // MODEL CODE
  public System.Byte Src {
      get { return _rec.Src; }
      set { _rec.Src = value;
          }
    } // SOURCE CODE (ASSY=A, RAW MTL=R, JOB WORK=J)
  public System.UInt32 Doc {
      get { return _rec.Doc; }
      set { _rec.Doc = value;
          }
    } // ORDER,(+/-)
  public System.UInt32 Iid {
      get { return _rec.Iid; }
      set { _rec.Iid = value;
          }
    }
  public System.UInt32 Cid {
      get { return _rec.Cid; }
      set { _rec.Cid = value;
          }
    }
  public System.Span<System.Byte> Cost => _rec.Cost;
  /// <summary>
  /// Inc and Created are stored as separate members, so setting one never updates the other; code
  /// that stamps a record sets each one itself.
  /// </summary>
  public Lorlemex.Kernel.Datatypes.Date2 Inc {
      get { return _rec.Inc; }
      set { _rec.Inc = value;
          }
    } // LOCAL SYSTEM DATE. NONE-DAY LOCAL DATE
  public Lorlemex.Kernel.Datatypes.Clock Created {
      get { return _rec.Created; }
      set { _rec.Created = value;
          }
    } // HHMMSS:EST
  public System.String Created_by {
      get { return Text.ToStringUnpadded(_rec.Created_by); }
      set { Text.ToTextLeftJustified(value, _rec.Created_by); }
    }
  public System.String Sp1 {
      get { return Text.ToStringUnpadded(_rec.Sp1); }
      set { Text.ToTextLeftJustified(value, _rec.Sp1); }
    } // SPACE
  }
}
