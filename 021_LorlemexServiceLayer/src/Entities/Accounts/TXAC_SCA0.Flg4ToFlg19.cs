/*
 * Gives typed access to the storage of the TXAC_SCA0 record through three kinds of property that
 * share one pattern. Flag properties each map one bit of a byte field to a bool: reads go through
 * Bit.IsSet and writes go through Bit.Set, using a single hexadecimal mask per property. Scalar
 * properties read and assign their field directly, and span properties return a fixed-length byte
 * window over a buffer field. No accessor here converts, validates or orders anything, so
 * properties can be used in any sequence, and every setter or span write goes into the instance's
 * own fields.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts;

internal unsafe partial struct TXAC_SCA0
{
    /// <summary>
    /// The number after the underscore is the bit index, and the mask is 1 shifted left by that
    /// index: Flg4_4 uses 0x10 because 1 &lt;&lt; 4 = 16 = 0x10. For _flg4 only bits 4 to 7 have
    /// properties here, so masks 0x1 to 0x8 of that byte have no named accessor.
    /// </summary>
    public bool Flg4_4 { get { return Bit.IsSet(_flg4, 0x10); } set { Bit.Set(ref _flg4, 0x10, value); } }
    public bool Flg4_5 { get { return Bit.IsSet(_flg4, 0x20); } set { Bit.Set(ref _flg4, 0x20, value); } }
    public bool Flg4_6 { get { return Bit.IsSet(_flg4, 0x40); } set { Bit.Set(ref _flg4, 0x40, value); } }
    public bool Flg4_7 { get { return Bit.IsSet(_flg4, 0x80); } set { Bit.Set(ref _flg4, 0x80, value); } }

    /// <summary>
    /// Builds a 2-byte span starting at the first element of _lir. MemoryMarshal.CreateSpan does no
    /// bounds check, so the length given here alone decides how many bytes callers may touch. The
    /// span aliases the instance it was read from, so writes through it change that record, and it
    /// must not be kept after that instance is gone.
    /// </summary>
    public Span<byte> Lir => MemoryMarshal.CreateSpan(ref _lir[0], 2);

    /// <summary>
    /// The eight Flg7 properties use distinct masks from 0x1 to 0x80, so together they cover the
    /// whole byte. For example, Flg7_0 and Flg7_7 true with the rest false corresponds to _flg7 =
    /// 0x81.
    /// </summary>
    public bool Flg7_0 { get { return Bit.IsSet(_flg7, 0x1); } set { Bit.Set(ref _flg7, 0x1, value); } }
    public bool Flg7_1 { get { return Bit.IsSet(_flg7, 0x2); } set { Bit.Set(ref _flg7, 0x2, value); } }
    public bool Flg7_2 { get { return Bit.IsSet(_flg7, 0x4); } set { Bit.Set(ref _flg7, 0x4, value); } }
    public bool Flg7_3 { get { return Bit.IsSet(_flg7, 0x8); } set { Bit.Set(ref _flg7, 0x8, value); } }
    public bool Flg7_4 { get { return Bit.IsSet(_flg7, 0x10); } set { Bit.Set(ref _flg7, 0x10, value); } }
    public bool Flg7_5 { get { return Bit.IsSet(_flg7, 0x20); } set { Bit.Set(ref _flg7, 0x20, value); } }
    public bool Flg7_6 { get { return Bit.IsSet(_flg7, 0x40); } set { Bit.Set(ref _flg7, 0x40, value); } }
    public bool Flg7_7 { get { return Bit.IsSet(_flg7, 0x80); } set { Bit.Set(ref _flg7, 0x80, value); } }

    /// <summary>
    /// The byte is stored exactly as given, so any value from 0 to 255 is accepted with no range
    /// check.
    /// </summary>
    public byte Sdp { get { return _sdp; } set { _sdp = value; } }

    /// <summary>
    /// _doopc is handed through unchanged in both directions, and no date check happens here, so
    /// whatever Date2 value is assigned is what later reads return.
    /// </summary>
    public Date2 Doopc { get { return _doopc; } set { _doopc = value; } }

    /// <summary>
    /// Eleven-byte window into _cbano. When copying data in, the source must be at most 11 bytes,
    /// because Span copy methods such as CopyTo throw when the destination is shorter.
    /// </summary>
    public Span<byte> Cbano => MemoryMarshal.CreateSpan(ref _cbano[0], 11);

    /// <summary>
    /// Uses the prefix Flag9 instead of Flg, but the same scheme applies: Flag9_5 tests mask 0x20,
    /// which is 1 &lt;&lt; 5.
    /// </summary>
    public bool Flag9_0 { get { return Bit.IsSet(_flag9, 0x1); } set { Bit.Set(ref _flag9, 0x1, value); } }
    public bool Flag9_1 { get { return Bit.IsSet(_flag9, 0x2); } set { Bit.Set(ref _flag9, 0x2, value); } }
    public bool Flag9_2 { get { return Bit.IsSet(_flag9, 0x4); } set { Bit.Set(ref _flag9, 0x4, value); } }
    public bool Flag9_3 { get { return Bit.IsSet(_flag9, 0x8); } set { Bit.Set(ref _flag9, 0x8, value); } }
    public bool Flag9_4 { get { return Bit.IsSet(_flag9, 0x10); } set { Bit.Set(ref _flag9, 0x10, value); } }
    public bool Flag9_5 { get { return Bit.IsSet(_flag9, 0x20); } set { Bit.Set(ref _flag9, 0x20, value); } }
    public bool Flag9_6 { get { return Bit.IsSet(_flag9, 0x40); } set { Bit.Set(ref _flag9, 0x40, value); } }
    public bool Flag9_7 { get { return Bit.IsSet(_flag9, 0x80); } set { Bit.Set(ref _flag9, 0x80, value); } }

    public bool Flg10_0 { get { return Bit.IsSet(_flg10, 0x1); } set { Bit.Set(ref _flg10, 0x1, value); } }
    public bool Flg10_1 { get { return Bit.IsSet(_flg10, 0x2); } set { Bit.Set(ref _flg10, 0x2, value); } }
    public bool Flg10_2 { get { return Bit.IsSet(_flg10, 0x4); } set { Bit.Set(ref _flg10, 0x4, value); } }
    public bool Flg10_3 { get { return Bit.IsSet(_flg10, 0x8); } set { Bit.Set(ref _flg10, 0x8, value); } }
    public bool Flg10_4 { get { return Bit.IsSet(_flg10, 0x10); } set { Bit.Set(ref _flg10, 0x10, value); } }
    public bool Flg10_5 { get { return Bit.IsSet(_flg10, 0x20); } set { Bit.Set(ref _flg10, 0x20, value); } }
    public bool Flg10_6 { get { return Bit.IsSet(_flg10, 0x40); } set { Bit.Set(ref _flg10, 0x40, value); } }
    public bool Flg10_7 { get { return Bit.IsSet(_flg10, 0x80); } set { Bit.Set(ref _flg10, 0x80, value); } }

    /// <summary>
    /// Each line uses one mask for both its getter and its setter. Keep the two identical when
    /// editing, or a write would land on a different bit than the one the read checks.
    /// </summary>
    public bool Flg11_0 { get { return Bit.IsSet(_flg11, 0x1); } set { Bit.Set(ref _flg11, 0x1, value); } }
    public bool Flg11_1 { get { return Bit.IsSet(_flg11, 0x2); } set { Bit.Set(ref _flg11, 0x2, value); } }
    public bool Flg11_2 { get { return Bit.IsSet(_flg11, 0x4); } set { Bit.Set(ref _flg11, 0x4, value); } }
    public bool Flg11_3 { get { return Bit.IsSet(_flg11, 0x8); } set { Bit.Set(ref _flg11, 0x8, value); } }
    public bool Flg11_4 { get { return Bit.IsSet(_flg11, 0x10); } set { Bit.Set(ref _flg11, 0x10, value); } }
    public bool Flg11_5 { get { return Bit.IsSet(_flg11, 0x20); } set { Bit.Set(ref _flg11, 0x20, value); } }
    public bool Flg11_6 { get { return Bit.IsSet(_flg11, 0x40); } set { Bit.Set(ref _flg11, 0x40, value); } }
    public bool Flg11_7 { get { return Bit.IsSet(_flg11, 0x80); } set { Bit.Set(ref _flg11, 0x80, value); } }

    /// <summary>
    /// _spare is an ordinary read-write byte, so whatever is stored here is kept and returned like
    /// any other field.
    /// </summary>
    public byte Spare { get { return _spare; } set { _spare = value; } }

    /// <summary>
    /// Slafs and Soafs each expose 3 bytes. Changing either length here changes only the span
    /// callers see, not the size of the buffer behind it.
    /// </summary>
    public Span<byte> Slafs => MemoryMarshal.CreateSpan(ref _slafs[0], 3);

    public Span<byte> Soafs => MemoryMarshal.CreateSpan(ref _soafs[0], 3);

    /// <summary>
    /// A 32-bit unsigned value, so 0 to 4294967295 round-trips unchanged. Negative or larger
    /// numbers have to be converted by the caller before assignment.
    /// </summary>
    public uint Pfdne { get { return _pfdne; } set { _pfdne = value; } }

    /// <summary>
    /// Mntsl, Mntpl and Mntst are three independent bytes with no link between them in this code,
    /// so setting one never alters the others.
    /// </summary>
    public byte Mntsl { get { return _mntsl; } set { _mntsl = value; } }

    public byte Mntpl { get { return _mntpl; } set { _mntpl = value; } }

    public byte Mntst { get { return _mntst; } set { _mntst = value; } }

    /// <summary>
    /// All eight bits of _flg3 are mapped, from Flg3_0 with mask 0x1 up to Flg3_7 with mask 0x80.
    /// </summary>
    public bool Flg3_0 { get { return Bit.IsSet(_flg3, 0x1); } set { Bit.Set(ref _flg3, 0x1, value); } }
    public bool Flg3_1 { get { return Bit.IsSet(_flg3, 0x2); } set { Bit.Set(ref _flg3, 0x2, value); } }
    public bool Flg3_2 { get { return Bit.IsSet(_flg3, 0x4); } set { Bit.Set(ref _flg3, 0x4, value); } }
    public bool Flg3_3 { get { return Bit.IsSet(_flg3, 0x8); } set { Bit.Set(ref _flg3, 0x8, value); } }
    public bool Flg3_4 { get { return Bit.IsSet(_flg3, 0x10); } set { Bit.Set(ref _flg3, 0x10, value); } }
    public bool Flg3_5 { get { return Bit.IsSet(_flg3, 0x20); } set { Bit.Set(ref _flg3, 0x20, value); } }
    public bool Flg3_6 { get { return Bit.IsSet(_flg3, 0x40); } set { Bit.Set(ref _flg3, 0x40, value); } }
    public bool Flg3_7 { get { return Bit.IsSet(_flg3, 0x80); } set { Bit.Set(ref _flg3, 0x80, value); } }

    public byte Scd { get { return _scd; } set { _scd = value; } }

    public byte Cos { get { return _cos; } set { _cos = value; } }

    /// <summary>
    /// Df2 follows the same per-bit scheme as the FlgN groups; Df2_7, with mask 0x80, is the top
    /// bit of _df2.
    /// </summary>
    public bool Df2_0 { get { return Bit.IsSet(_df2, 0x1); } set { Bit.Set(ref _df2, 0x1, value); } }
    public bool Df2_1 { get { return Bit.IsSet(_df2, 0x2); } set { Bit.Set(ref _df2, 0x2, value); } }
    public bool Df2_2 { get { return Bit.IsSet(_df2, 0x4); } set { Bit.Set(ref _df2, 0x4, value); } }
    public bool Df2_3 { get { return Bit.IsSet(_df2, 0x8); } set { Bit.Set(ref _df2, 0x8, value); } }
    public bool Df2_4 { get { return Bit.IsSet(_df2, 0x10); } set { Bit.Set(ref _df2, 0x10, value); } }
    public bool Df2_5 { get { return Bit.IsSet(_df2, 0x20); } set { Bit.Set(ref _df2, 0x20, value); } }
    public bool Df2_6 { get { return Bit.IsSet(_df2, 0x40); } set { Bit.Set(ref _df2, 0x40, value); } }
    public bool Df2_7 { get { return Bit.IsSet(_df2, 0x80); } set { Bit.Set(ref _df2, 0x80, value); } }

    /// <summary>
    /// Res8 is the largest window, at 100 bytes. Calling Res8.Clear() zeroes exactly those 100
    /// bytes of the record and nothing beyond them.
    /// </summary>
    public Span<byte> Res8 => MemoryMarshal.CreateSpan(ref _res8[0], 100);

    public byte Chqfm { get { return _chqfm; } set { _chqfm = value; } }

    public bool Flg13_0 { get { return Bit.IsSet(_flg13, 0x1); } set { Bit.Set(ref _flg13, 0x1, value); } }
    public bool Flg13_1 { get { return Bit.IsSet(_flg13, 0x2); } set { Bit.Set(ref _flg13, 0x2, value); } }
    public bool Flg13_2 { get { return Bit.IsSet(_flg13, 0x4); } set { Bit.Set(ref _flg13, 0x4, value); } }
    public bool Flg13_3 { get { return Bit.IsSet(_flg13, 0x8); } set { Bit.Set(ref _flg13, 0x8, value); } }
    public bool Flg13_4 { get { return Bit.IsSet(_flg13, 0x10); } set { Bit.Set(ref _flg13, 0x10, value); } }
    public bool Flg13_5 { get { return Bit.IsSet(_flg13, 0x20); } set { Bit.Set(ref _flg13, 0x20, value); } }
    public bool Flg13_6 { get { return Bit.IsSet(_flg13, 0x40); } set { Bit.Set(ref _flg13, 0x40, value); } }
    public bool Flg13_7 { get { return Bit.IsSet(_flg13, 0x80); } set { Bit.Set(ref _flg13, 0x80, value); } }

    /// <summary>
    /// Nocom, Rfjus, Adpri and Adfol are stored as raw bytes; none of them is decoded or checked by
    /// these accessors.
    /// </summary>
    public byte Nocom { get { return _nocom; } set { _nocom = value; } }

    public byte Rfjus { get { return _rfjus; } set { _rfjus = value; } }

    public byte Adpri { get { return _adpri; } set { _adpri = value; } }

    public byte Adfol { get { return _adfol; } set { _adfol = value; } }

    public bool Flg14_0 { get { return Bit.IsSet(_flg14, 0x1); } set { Bit.Set(ref _flg14, 0x1, value); } }
    public bool Flg14_1 { get { return Bit.IsSet(_flg14, 0x2); } set { Bit.Set(ref _flg14, 0x2, value); } }
    public bool Flg14_2 { get { return Bit.IsSet(_flg14, 0x4); } set { Bit.Set(ref _flg14, 0x4, value); } }
    public bool Flg14_3 { get { return Bit.IsSet(_flg14, 0x8); } set { Bit.Set(ref _flg14, 0x8, value); } }
    public bool Flg14_4 { get { return Bit.IsSet(_flg14, 0x10); } set { Bit.Set(ref _flg14, 0x10, value); } }
    public bool Flg14_5 { get { return Bit.IsSet(_flg14, 0x20); } set { Bit.Set(ref _flg14, 0x20, value); } }
    public bool Flg14_6 { get { return Bit.IsSet(_flg14, 0x40); } set { Bit.Set(ref _flg14, 0x40, value); } }
    public bool Flg14_7 { get { return Bit.IsSet(_flg14, 0x80); } set { Bit.Set(ref _flg14, 0x80, value); } }

    /// <summary>
    /// Entty is a plain byte placed between two flag groups, and reading it does not involve Bit at
    /// all.
    /// </summary>
    public byte Entty { get { return _entty; } set { _entty = value; } }

    /// <summary>
    /// _crlim is exposed only as eight separate flags; no property here returns it as a number.
    /// Crlim_2, for example, reads only the bit under mask 0x4.
    /// </summary>
    public bool Crlim_0 { get { return Bit.IsSet(_crlim, 0x1); } set { Bit.Set(ref _crlim, 0x1, value); } }
    public bool Crlim_1 { get { return Bit.IsSet(_crlim, 0x2); } set { Bit.Set(ref _crlim, 0x2, value); } }
    public bool Crlim_2 { get { return Bit.IsSet(_crlim, 0x4); } set { Bit.Set(ref _crlim, 0x4, value); } }
    public bool Crlim_3 { get { return Bit.IsSet(_crlim, 0x8); } set { Bit.Set(ref _crlim, 0x8, value); } }
    public bool Crlim_4 { get { return Bit.IsSet(_crlim, 0x10); } set { Bit.Set(ref _crlim, 0x10, value); } }
    public bool Crlim_5 { get { return Bit.IsSet(_crlim, 0x20); } set { Bit.Set(ref _crlim, 0x20, value); } }
    public bool Crlim_6 { get { return Bit.IsSet(_crlim, 0x40); } set { Bit.Set(ref _crlim, 0x40, value); } }
    public bool Crlim_7 { get { return Bit.IsSet(_crlim, 0x80); } set { Bit.Set(ref _crlim, 0x80, value); } }

    public bool Flg15_0 { get { return Bit.IsSet(_flg15, 0x1); } set { Bit.Set(ref _flg15, 0x1, value); } }
    public bool Flg15_1 { get { return Bit.IsSet(_flg15, 0x2); } set { Bit.Set(ref _flg15, 0x2, value); } }
    public bool Flg15_2 { get { return Bit.IsSet(_flg15, 0x4); } set { Bit.Set(ref _flg15, 0x4, value); } }
    public bool Flg15_3 { get { return Bit.IsSet(_flg15, 0x8); } set { Bit.Set(ref _flg15, 0x8, value); } }
    public bool Flg15_4 { get { return Bit.IsSet(_flg15, 0x10); } set { Bit.Set(ref _flg15, 0x10, value); } }
    public bool Flg15_5 { get { return Bit.IsSet(_flg15, 0x20); } set { Bit.Set(ref _flg15, 0x20, value); } }
    public bool Flg15_6 { get { return Bit.IsSet(_flg15, 0x40); } set { Bit.Set(ref _flg15, 0x40, value); } }
    public bool Flg15_7 { get { return Bit.IsSet(_flg15, 0x80); } set { Bit.Set(ref _flg15, 0x80, value); } }

    /// <summary>
    /// Bit n of _flg16 is reached through Flg16_n with mask 1 &lt;&lt; n; for example, Flg16_6 uses
    /// 0x40.
    /// </summary>
    public bool Flg16_0 { get { return Bit.IsSet(_flg16, 0x1); } set { Bit.Set(ref _flg16, 0x1, value); } }
    public bool Flg16_1 { get { return Bit.IsSet(_flg16, 0x2); } set { Bit.Set(ref _flg16, 0x2, value); } }
    public bool Flg16_2 { get { return Bit.IsSet(_flg16, 0x4); } set { Bit.Set(ref _flg16, 0x4, value); } }
    public bool Flg16_3 { get { return Bit.IsSet(_flg16, 0x8); } set { Bit.Set(ref _flg16, 0x8, value); } }
    public bool Flg16_4 { get { return Bit.IsSet(_flg16, 0x10); } set { Bit.Set(ref _flg16, 0x10, value); } }
    public bool Flg16_5 { get { return Bit.IsSet(_flg16, 0x20); } set { Bit.Set(ref _flg16, 0x20, value); } }
    public bool Flg16_6 { get { return Bit.IsSet(_flg16, 0x40); } set { Bit.Set(ref _flg16, 0x40, value); } }
    public bool Flg16_7 { get { return Bit.IsSet(_flg16, 0x80); } set { Bit.Set(ref _flg16, 0x80, value); } }

    /// <summary>
    /// Oilqb and Uomfr are 4-byte windows and Oilpg is a 2-byte one. A slice such as Oilqb[1..3]
    /// still points into _oilqb, so writes through it show up in the record.
    /// </summary>
    public Span<byte> Oilqb => MemoryMarshal.CreateSpan(ref _oilqb[0], 4);

    public Span<byte> Oilpg => MemoryMarshal.CreateSpan(ref _oilpg[0], 2);

    /// <summary>
    /// Oilsg is a single stored byte between the Oilpg and Uomfr windows and does not overlap
    /// either of them.
    /// </summary>
    public byte Oilsg { get { return _oilsg; } set { _oilsg = value; } }

    public Span<byte> Uomfr => MemoryMarshal.CreateSpan(ref _uomfr[0], 4);

    public bool Flg17_0 { get { return Bit.IsSet(_flg17, 0x1); } set { Bit.Set(ref _flg17, 0x1, value); } }
    public bool Flg17_1 { get { return Bit.IsSet(_flg17, 0x2); } set { Bit.Set(ref _flg17, 0x2, value); } }
    public bool Flg17_2 { get { return Bit.IsSet(_flg17, 0x4); } set { Bit.Set(ref _flg17, 0x4, value); } }
    public bool Flg17_3 { get { return Bit.IsSet(_flg17, 0x8); } set { Bit.Set(ref _flg17, 0x8, value); } }
    public bool Flg17_4 { get { return Bit.IsSet(_flg17, 0x10); } set { Bit.Set(ref _flg17, 0x10, value); } }
    public bool Flg17_5 { get { return Bit.IsSet(_flg17, 0x20); } set { Bit.Set(ref _flg17, 0x20, value); } }
    public bool Flg17_6 { get { return Bit.IsSet(_flg17, 0x40); } set { Bit.Set(ref _flg17, 0x40, value); } }
    public bool Flg17_7 { get { return Bit.IsSet(_flg17, 0x80); } set { Bit.Set(ref _flg17, 0x80, value); } }

    /// <summary>
    /// Emcat sits between the Flg17 and Flg18 groups as a plain byte; Ccsel, Cfsel and Dcat below
    /// are handled in the same way.
    /// </summary>
    public byte Emcat { get { return _emcat; } set { _emcat = value; } }

    public bool Flg18_0 { get { return Bit.IsSet(_flg18, 0x1); } set { Bit.Set(ref _flg18, 0x1, value); } }
    public bool Flg18_1 { get { return Bit.IsSet(_flg18, 0x2); } set { Bit.Set(ref _flg18, 0x2, value); } }
    public bool Flg18_2 { get { return Bit.IsSet(_flg18, 0x4); } set { Bit.Set(ref _flg18, 0x4, value); } }
    public bool Flg18_3 { get { return Bit.IsSet(_flg18, 0x8); } set { Bit.Set(ref _flg18, 0x8, value); } }
    public bool Flg18_4 { get { return Bit.IsSet(_flg18, 0x10); } set { Bit.Set(ref _flg18, 0x10, value); } }
    public bool Flg18_5 { get { return Bit.IsSet(_flg18, 0x20); } set { Bit.Set(ref _flg18, 0x20, value); } }
    public bool Flg18_6 { get { return Bit.IsSet(_flg18, 0x40); } set { Bit.Set(ref _flg18, 0x40, value); } }
    public bool Flg18_7 { get { return Bit.IsSet(_flg18, 0x80); } set { Bit.Set(ref _flg18, 0x80, value); } }

    public byte Ccsel { get { return _ccsel; } set { _ccsel = value; } }

    public byte Cfsel { get { return _cfsel; } set { _cfsel = value; } }

    public byte Dcat { get { return _dcat; } set { _dcat = value; } }

    /// <summary>
    /// Only bits 0 to 2 of _flg19 have properties, and masks 0x8 through 0x80 are not named here. A
    /// property for bit 3 in the same form would use mask 0x8.
    /// </summary>
    public bool Flg19_0 { get { return Bit.IsSet(_flg19, 0x1); } set { Bit.Set(ref _flg19, 0x1, value); } }
    public bool Flg19_1 { get { return Bit.IsSet(_flg19, 0x2); } set { Bit.Set(ref _flg19, 0x2, value); } }
    public bool Flg19_2 { get { return Bit.IsSet(_flg19, 0x4); } set { Bit.Set(ref _flg19, 0x4, value); } }

}
