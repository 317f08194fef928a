/*
 * Wraps one accounts record together with the record number it was read at, and passes each
 * property straight through to the held record.
 */
using Lorlemex;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
  public class TXAC_WBS0Model
  {
    private TXAC_WBS0 _rec;

    /// <summary>
    /// Returns a reference rather than a copy, so code in this assembly sees property edits when it
    /// stores the record.
    /// </summary>
    internal ref TXAC_WBS0 UnderlyingRecord => ref _rec;

    internal TXAC_WBS0Model( uint rrn, TXAC_WBS0 rec )
    {
      _rec = rec;
      this.RandomRecordNumber = rrn;
    }

    public uint RandomRecordNumber { get; }
    public byte Siteno { get => _rec.Siteno; set => _rec.Siteno = value; }
    public byte Objtype { get => _rec.Objtype; set => _rec.Objtype = value; }
    /// <summary>
    /// Text fields use the same ToStringUnpadded read and ToTextLeftJustified write as
    /// TXAC_VSL0Model.
    /// </summary>
    public string Dipref { get => _rec.Dipref.ToStringUnpadded(); set => value.ToTextLeftJustified( _rec.Dipref ); }
    public string Webref { get => _rec.Webref.ToStringUnpadded(); set => value.ToTextLeftJustified( _rec.Webref ); }
    /// <summary>
    /// The three Clock values are copied in and out whole through the record.
    /// </summary>
    public Clock First_sync { get => _rec.First_sync; set => _rec.First_sync = value; }
    public Clock Last_sync { get => _rec.Last_sync; set => _rec.Last_sync = value; }
    public Clock Last_attempt { get => _rec.Last_attempt; set => _rec.Last_attempt = value; }
    public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified( _rec.Sp1 ); }
  }
}
