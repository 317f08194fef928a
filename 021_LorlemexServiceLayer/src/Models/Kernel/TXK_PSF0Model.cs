using System;

using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Kernel;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
  /// <summary>
  /// Wraps one TXK_PSF0 record. The flag properties each map to a single bit held in the record,
  /// and setting one leaves the other bits of its byte unchanged.
  /// </summary>
  public class TXK_PSF0Model
  {
    /// <summary>
    /// Kept mutable so the setters and UnderlyingRecord work on the model's own copy.
    /// </summary>
    private TXK_PSF0 _rec;
    /// <summary>
    /// granting access to the internal record, to allow read-only and sorting without ceremony
    /// </summary>
    internal ref TXK_PSF0 UnderlyingRecord
    {
      // Callers that sort or read through this reference avoid copying the whole record.
      get => ref _rec;
    }

    /// <summary>
    /// The rrn is stored as given. Zero means the source record number is unknown.
    /// </summary>
    internal TXK_PSF0Model(uint rrn, TXK_PSF0 rec)
    {
      _rec = rec;
      RandomRecordNumber = rrn;
    }

    /// <summary>
    /// This is the RRN the record was fetched from, if known.
    ///  Zero if unknown;
    /// </summary>
    public uint RandomRecordNumber { get; }

    public string Userid
    {
      get => Text.ToStringUnpadded(_rec.Userid);
      // The value is left-justified into the fixed field. Text that does not fit cannot be kept
      // whole.
      set => Text.ToTextLeftJustified(value, _rec.Userid);
    }

    public string Sht
    {
      get => Text.ToStringUnpadded(_rec.Sht);
      set => Text.ToTextLeftJustified(value, _rec.Sht);
    }

    public string Id
    {
      get => Text.ToStringUnpadded(_rec.Id);
      set => Text.ToTextLeftJustified(value, _rec.Id);
    }

    /// <summary>
    /// Server file name to download if enabled
    /// </summary>
    public string Filename
    {
      get => Text.ToStringUnpadded(_rec.Filename);
      set => Text.ToTextLeftJustified(value, _rec.Filename);
    }

    /// <summary>
    /// Browser filetype - defines file type mask
    /// </summary>
    public string Filetype
    {
      get => Text.ToStringUnpadded(_rec.Filetype);
      set => Text.ToTextLeftJustified(value, _rec.Filetype);
    }

    public byte Entry
    {
      get => _rec.Entry;
      set => _rec.Entry = value;
    }

    public string Group
    {
      get => Text.ToStringUnpadded(_rec.Group);
      set => Text.ToTextLeftJustified(value, _rec.Group);
    }

    public string Desc
    {
      get => Text.ToStringUnpadded(_rec.Desc);
      set => Text.ToTextLeftJustified(value, _rec.Desc);
    }

    public byte Htmlbrowser
    {
      get => _rec.Htmlbrowser;
      set => _rec.Htmlbrowser = value;
    }

    public string Sp1
    {
      get => Text.ToStringUnpadded(_rec.Sp1);
      set => Text.ToTextLeftJustified(value, _rec.Sp1);
    }

    /// <summary>
    /// Flags - Entry type (User Activity type enableable for valid audit entries)
    /// </summary>
    public bool Flags3_0
    {
      // Flags3_0 through Flags3_7 make up one group of eight bits, and Flags2 and Flags each make
      // up another.
      get => _rec.Flags3_0;
      set => _rec.Flags3_0 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 1/*
    /// </summary>
    public bool Flags3_1
    {
      get => _rec.Flags3_1;
      set => _rec.Flags3_1 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 1/ *.x
    /// </summary>
    public bool Flags3_2
    {
      get => _rec.Flags3_2;
      set => _rec.Flags3_2 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 1/*. *
    /// </summary>
    public bool Flags3_3
    {
      get => _rec.Flags3_3;
      set => _rec.Flags3_3 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 2/x.x
    /// </summary>
    public bool Flags3_4
    {
      get => _rec.Flags3_4;
      set => _rec.Flags3_4 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 2/x.*
    /// </summary>
    public bool Flags3_5
    {
      get => _rec.Flags3_5;
      set => _rec.Flags3_5 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 2/ *.x
    /// </summary>
    public bool Flags3_6
    {
      get => _rec.Flags3_6;
      set => _rec.Flags3_6 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 2/*. *
    /// </summary>
    public bool Flags3_7
    {
      get => _rec.Flags3_7;
      set => _rec.Flags3_7 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 3/*
    /// </summary>
    public bool Flags2_0
    {
      get => _rec.Flags2_0;
      set => _rec.Flags2_0 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 3/ *.x
    /// </summary>
    public bool Flags2_1
    {
      get => _rec.Flags2_1;
      set => _rec.Flags2_1 = value;
    }

    /// <summary>
    /// Flags - Filetype mask type 3/*. *
    /// </summary>
    public bool Flags2_2
    {
      get => _rec.Flags2_2;
      set => _rec.Flags2_2 = value;
    }

    /// <summary>
    /// Flags - enable OpsView Files button
    /// </summary>
    public bool Flags2_3
    {
      get => _rec.Flags2_3;
      set => _rec.Flags2_3 = value;
    }

    /// <summary>
    /// Flags2_4 through Flags2_7 have no stated meaning, but setting them still writes bits into
    /// the record.
    /// </summary>
    public bool Flags2_4
    {
      get => _rec.Flags2_4;
      set => _rec.Flags2_4 = value;
    }

    public bool Flags2_5
    {
      get => _rec.Flags2_5;
      set => _rec.Flags2_5 = value;
    }

    public bool Flags2_6
    {
      get => _rec.Flags2_6;
      set => _rec.Flags2_6 = value;
    }

    public bool Flags2_7
    {
      get => _rec.Flags2_7;
      set => _rec.Flags2_7 = value;
    }

    /// <summary>
    /// Flags - Max of 8 flags within
    /// </summary>
    public bool Flags_0
    {
      get => _rec.Flags_0;
      set => _rec.Flags_0 = value;
    }

    /// <summary>
    /// Flags - Max of 8 flags within
    /// </summary>
    public bool Flags_1
    {
      get => _rec.Flags_1;
      set => _rec.Flags_1 = value;
    }

    /// <summary>
    /// Flags - Max of 8 flags within
    /// </summary>
    public bool Flags_2
    {
      get => _rec.Flags_2;
      set => _rec.Flags_2 = value;
    }

    /// <summary>
    /// Flags - Max of 8 flags within
    /// </summary>
    public bool Flags_3
    {
      get => _rec.Flags_3;
      set => _rec.Flags_3 = value;
    }

    /// <summary>
    /// Flags - Max of 8 flags within
    /// </summary>
    public bool Flags_4
    {
      get => _rec.Flags_4;
      set => _rec.Flags_4 = value;
    }

    /// <summary>
    /// Flags - Max of 8 flags within
    /// </summary>
    public bool Flags_5
    {
      get => _rec.Flags_5;
      set => _rec.Flags_5 = value;
    }

    /// <summary>
    /// Flags - Max of 8 flags within
    /// </summary>
    public bool Flags_6
    {
      get => _rec.Flags_6;
      set => _rec.Flags_6 = value;
    }

    /// <summary>
    /// Flags - Enable user activity
    /// </summary>
    public bool Flags_7
    {
      get => _rec.Flags_7;
      set => _rec.Flags_7 = value;
    }

    public uint Con_sync_cred
    {
      // Stored as a plain unsigned number with no range check.
      get => _rec.Con_sync_cred;
      set => _rec.Con_sync_cred = value;
    }

    public string Sp2
    {
      get => Text.ToStringUnpadded(_rec.Sp2);
      set => Text.ToTextLeftJustified(value, _rec.Sp2);
    }

  }
}
