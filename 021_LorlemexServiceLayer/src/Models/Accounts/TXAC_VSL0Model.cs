/*
 * Wraps one accounts record together with the record number it was read at, and exposes each field
 * as a property that reads from and writes to the held record.
 */
using System;

using Lorlemex;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
  public class TXAC_VSL0Model
  {
    private TXAC_VSL0 _rec;

    /// <summary>
    /// Gives code in this assembly a reference to the held record itself, so it sees the edits made
    /// through the properties when it reads or stores the record.
    /// </summary>
    internal ref TXAC_VSL0 UnderlyingRecord => ref _rec;

    /// <summary>
    /// Only code inside the assembly can build a model, and it must pair a record with the number
    /// it was found under.
    /// </summary>
    internal TXAC_VSL0Model( uint rrn, TXAC_VSL0 rec )
    {
      _rec = rec;
      this.RandomRecordNumber = rrn;
    }

    /// <summary>
    /// This property is get-only, so the record number is fixed at construction even though the
    /// fields can change.
    /// </summary>
    public uint RandomRecordNumber { get; }
    public byte Site { get => _rec.Site; set => _rec.Site = value; }
    public byte Ledger { get => _rec.Ledger; set => _rec.Ledger = value; }
    public bool Flg1_0 { get => _rec.Flg1_0; set => _rec.Flg1_0 = value; }
    public bool Flg1_1 { get => _rec.Flg1_1; set => _rec.Flg1_1 = value; }
    public bool Flg1_2 { get => _rec.Flg1_2; set => _rec.Flg1_2 = value; }
    public bool Flg1_3 { get => _rec.Flg1_3; set => _rec.Flg1_3 = value; }
    public bool Flg1_4 { get => _rec.Flg1_4; set => _rec.Flg1_4 = value; }
    public uint Ebcsc { get => _rec.Ebcsc; set => _rec.Ebcsc = value; }
    public uint Ebcscnv { get => _rec.Ebcscnv; set => _rec.Ebcscnv = value; }
    public byte Ebcgc { get => _rec.Ebcgc; set => _rec.Ebcgc = value; }
    public byte Ebosc { get => _rec.Ebosc; set => _rec.Ebosc = value; }
    public uint Ebrat { get => _rec.Ebrat; set => _rec.Ebrat = value; }
    public ushort Ebovbd { get => _rec.Ebovbd; set => _rec.Ebovbd = value; }
    /// <summary>
    /// These Span properties hand out the record's raw bytes with no conversion, unlike the string
    /// properties below.
    /// </summary>
    public Span<byte> Cuscl => _rec.Cuscl;
    public Span<byte> Minord => _rec.Minord;
    public uint Pubacc { get => _rec.Pubacc; set => _rec.Pubacc = value; }
    public Span<byte> Freegamt => _rec.Freegamt;
    /// <summary>
    /// String fields are read through ToStringUnpadded. The setter passes the record's own field to
    /// ToTextLeftJustified and assigns nothing back.
    /// </summary>
    public string Freegref { get => _rec.Freegref.ToStringUnpadded(); set => value.ToTextLeftJustified( _rec.Freegref ); }
    public string Carref { get => _rec.Carref.ToStringUnpadded(); set => value.ToTextLeftJustified( _rec.Carref ); }
    public string SPARE { get => _rec.SPARE.ToStringUnpadded(); set => value.ToTextLeftJustified( _rec.SPARE ); }
    public byte Ebdep { get => _rec.Ebdep; set => _rec.Ebdep = value; }
    public byte Ebccc { get => _rec.Ebccc; set => _rec.Ebccc = value; }
    public byte Ebdms { get => _rec.Ebdms; set => _rec.Ebdms = value; }
    public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified( _rec.Sp1 ); }
  }
}
