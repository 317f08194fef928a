/*
 * Wraps one TXK_DLF record in a class with typed properties and keeps the record number it was
 * read from. Byte, date, time and number fields read and write the held record directly. Text
 * fields go through Text.ToStringUnpadded when read and Text.ToTextLeftJustified when written, so
 * callers work with plain strings. UnderlyingRecord returns a reference to the same held record
 * that the properties use.
 */
using System;

using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  public class TXK_DLFModel
  {
    private TXK_DLF _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_DLF UnderlyingRecord
    {
      get => ref _rec;
    }

    /// <summary>
    /// Only code in the same assembly can construct models; pass zero for rrn when the source
    /// record number is unknown.
    /// </summary>
    internal TXK_DLFModel(uint rrn, TXK_DLF rec)
    {
      _rec = rec;
      RandomRecordNumber = rrn;
    }

    /// <summary>
    /// This is the RRN the record was fetched from, if known.
    ///  Zero if unknown;
    /// </summary>
    public uint RandomRecordNumber { get; }

    /// <summary>
    /// Returns the record's span as is, not copied to an array, so callers see the record's raw
    /// bytes.
    /// </summary>
    public Span<byte> Curgen => _rec.Curgen;

    public byte Node
    {
      get => _rec.Node;
      set => _rec.Node = value;
    }

    public byte Console
    {
      get => _rec.Console;
      set => _rec.Console = value;
    }

    public string Userid
    {
      // Reading strips the field padding. Writing left-justifies the value into the record's fixed
      // field, and every string property below follows the same pattern.
      get => Text.ToStringUnpadded(_rec.Userid);
      set => Text.ToTextLeftJustified(value, _rec.Userid);
    }

    public string Funcname
    {
      get => Text.ToStringUnpadded(_rec.Funcname);
      set => Text.ToTextLeftJustified(value, _rec.Funcname);
    }

    public byte Status
    {
      get => _rec.Status;
      set => _rec.Status = value;
    }

    public byte Corrupt
    {
      get => _rec.Corrupt;
      set => _rec.Corrupt = value;
    }

    public Date2 Lbdate
    {
      get => _rec.Lbdate;
      set => _rec.Lbdate = value;
    }

    public Time3 Lbtime
    {
      get => _rec.Lbtime;
      set => _rec.Lbtime = value;
    }

    public string Lbuserid
    {
      get => Text.ToStringUnpadded(_rec.Lbuserid);
      set => Text.ToTextLeftJustified(value, _rec.Lbuserid);
    }

    public byte Lbconsole
    {
      get => _rec.Lbconsole;
      set => _rec.Lbconsole = value;
    }

    /// <summary>
    /// Like Curgen, this span is handed out unchanged rather than copied.
    /// </summary>
    public Span<byte> Lbgen => _rec.Lbgen;

    public byte Lbnode
    {
      get => _rec.Lbnode;
      set => _rec.Lbnode = value;
    }

    public string Lbcomment
    {
      get => Text.ToStringUnpadded(_rec.Lbcomment);
      set => Text.ToTextLeftJustified(value, _rec.Lbcomment);
    }

    public Date2 Lastreset
    {
      get => _rec.Lastreset;
      set => _rec.Lastreset = value;
    }

    public string Sp1
    {
      get => Text.ToStringUnpadded(_rec.Sp1);
      set => Text.ToTextLeftJustified(value, _rec.Sp1);
    }

    public byte Sif
    {
      get => _rec.Sif;
      set => _rec.Sif = value;
    }

    public byte Pec
    {
      get => _rec.Pec;

      set => _rec.Pec = value;
    }

    public ushort Sec
    {
      get => _rec.Sec;

      set => _rec.Sec = value;
    }

    public string Eds
    {
      get => Text.ToStringUnpadded(_rec.Eds);
      set => Text.ToTextLeftJustified(value, _rec.Eds);
    }

    public string Sp2
    {
      get => Text.ToStringUnpadded(_rec.Sp2);
      set => Text.ToTextLeftJustified(value, _rec.Sp2);
    }

    /// <summary>
    /// The value is stored as given, with no range check.
    /// </summary>
    public uint Checkpointno
    {
      get => _rec.Checkpointno;
      set => _rec.Checkpointno = value;
    }

  }
}
