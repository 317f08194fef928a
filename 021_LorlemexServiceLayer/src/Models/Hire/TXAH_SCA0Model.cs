/*
 * Wraps one TXAH_SCA0 record, held in a private field, together with a record number fixed at
 * construction, and exposes each member of that record as a public property. Every accessor works
 * on the held record at the moment it is called and nothing is cached, so the next read returns a
 * value set through a property, through a span or through UnderlyingRecord. Text members go
 * through the Kernel Text helpers: ToStringUnpadded on read, and ToTextLeftJustified on write with
 * the record's member passed as the destination. Numeric, boolean and Date2 members pass through
 * without conversion or range checks. Byte-array members are handed out as Span<byte> with no
 * setter, and only code in the same assembly can construct the model or reach the raw record.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Hire;
using Text = Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Hire;
using Kernel = global::Lorlemex.Kernel;

/// <summary>
/// There is no public constructor, so instances come only from the internal one, which takes both a
/// record number and a record. Equality is not overridden, so two models that wrap equal records
/// are still distinct objects.
/// </summary>
public class TXAH_SCA0Model
{
    /// <summary>
    /// This and RandomRecordNumber are the only state the model holds. The field is left
    /// non-readonly because UnderlyingRecord returns it by writable ref and the setters assign into
    /// its members.
    /// </summary>
    private TXAH_SCA0 _rec;
    /// <summary>
    /// Returns a reference to the field itself, not its value. A caller in the assembly can assign
    /// a whole new record, for example model.UnderlyingRecord = other, or change members in place,
    /// and every property reflects the change on its next read.
    /// </summary>
    internal ref TXAH_SCA0 UnderlyingRecord => ref _rec;

    /// <summary>
    /// Stores rrn and rec as given, with no validation. Any rrn, including 0, is accepted, and rec
    /// is not inspected or checked.
    /// </summary>
    internal TXAH_SCA0Model(uint rrn, TXAH_SCA0 rec)
    {
        _rec = rec;
        RandomRecordNumber = rrn;
    }

    /// <summary>
    /// Get-only and assigned once in the constructor. It lives outside _rec, so replacing the
    /// record through UnderlyingRecord leaves this number unchanged.
    /// </summary>
    public uint RandomRecordNumber { get; }

    /// <summary>
    /// No setter: callers read or overwrite these bytes in place through the span but cannot resize
    /// them, and the span's length is whatever _rec.Res1 provides.
    /// </summary>
    public Span<byte> Res1 => _rec.Res1;

    public string Adr
    {
        // Converted on every read, so the result always reflects the current bytes of _rec.Adr,
        // including changes made through UnderlyingRecord.
        get => Text.ToStringUnpadded(_rec.Adr);
        // Passes _rec.Adr as the destination instead of assigning a new value. How a null value or
        // one longer than that member is handled is left to Text.ToTextLeftJustified.
        set => Text.ToTextLeftJustified(value, _rec.Adr);
    }

    public string Tel
    {
        get => Text.ToStringUnpadded(_rec.Tel);
        set => Text.ToTextLeftJustified(value, _rec.Tel);
    }

    public string Vat
    {
        get => Text.ToStringUnpadded(_rec.Vat);
        set => Text.ToTextLeftJustified(value, _rec.Vat);
    }

    /// <summary>
    /// Boolean members are plain pass-throughs: the getter returns the record member and the setter
    /// assigns it, with no conversion here, so any encoding of the value is TXAH_SCA0's concern.
    /// </summary>
    public bool Fpt_0
    {
        get => _rec.Fpt_0;
        set => _rec.Fpt_0 = value;
    }

    /// <summary>
    /// Byte members accept the full 0–255 range with no check, so any narrower range a value must
    /// keep is not enforced by this model.
    /// </summary>
    public byte Tnl
    {
        get => _rec.Tnl;
        set => _rec.Tnl = value;
    }

    public bool Fb1_0
    {
        get => _rec.Fb1_0;
        set => _rec.Fb1_0 = value;
    }

    public bool Fb1_1
    {
        get => _rec.Fb1_1;
        set => _rec.Fb1_1 = value;
    }

    public bool Fb1_2
    {
        get => _rec.Fb1_2;
        set => _rec.Fb1_2 = value;
    }

    public bool Fb1_3
    {
        get => _rec.Fb1_3;
        set => _rec.Fb1_3 = value;
    }

    public bool Fb1_4
    {
        get => _rec.Fb1_4;
        set => _rec.Fb1_4 = value;
    }

    public bool Fb1_5
    {
        get => _rec.Fb1_5;
        set => _rec.Fb1_5 = value;
    }

    public bool Fb2_0
    {
        get => _rec.Fb2_0;
        set => _rec.Fb2_0 = value;
    }

    public bool Fb2_1
    {
        get => _rec.Fb2_1;
        set => _rec.Fb2_1 = value;
    }

    public bool Fb2_2
    {
        get => _rec.Fb2_2;
        set => _rec.Fb2_2 = value;
    }

    public bool Fb2_3
    {
        get => _rec.Fb2_3;
        set => _rec.Fb2_3 = value;
    }

    public bool Fb2_4
    {
        get => _rec.Fb2_4;
        set => _rec.Fb2_4 = value;
    }

    public bool Fb2_5
    {
        get => _rec.Fb2_5;
        set => _rec.Fb2_5 = value;
    }

    public bool Fb2_6
    {
        get => _rec.Fb2_6;
        set => _rec.Fb2_6 = value;
    }

    public bool Fb2_7
    {
        get => _rec.Fb2_7;
        set => _rec.Fb2_7 = value;
    }

    public bool Fb3_0
    {
        get => _rec.Fb3_0;
        set => _rec.Fb3_0 = value;
    }

    public bool Fb3_1
    {
        get => _rec.Fb3_1;
        set => _rec.Fb3_1 = value;
    }

    public bool Fb3_2
    {
        get => _rec.Fb3_2;
        set => _rec.Fb3_2 = value;
    }

    public bool Fb3_3
    {
        get => _rec.Fb3_3;
        set => _rec.Fb3_3 = value;
    }

    public bool Fb3_4
    {
        get => _rec.Fb3_4;
        set => _rec.Fb3_4 = value;
    }

    public bool Fb3_5
    {
        get => _rec.Fb3_5;
        set => _rec.Fb3_5 = value;
    }

    public bool Fb3_6
    {
        get => _rec.Fb3_6;
        set => _rec.Fb3_6 = value;
    }

    public bool Fb3_7
    {
        get => _rec.Fb3_7;
        set => _rec.Fb3_7 = value;
    }

    /// <summary>
    /// Each byte property stores exactly the byte given. For example, setting Ppr to 200 reads back
    /// as 200, since nothing here maps or clamps it.
    /// </summary>
    public byte Ppr
    {
        get => _rec.Ppr;
        set => _rec.Ppr = value;
    }

    public byte Fpc
    {
        get => _rec.Fpc;
        set => _rec.Fpc = value;
    }

    public byte Gdc
    {
        get => _rec.Gdc;
        set => _rec.Gdc = value;
    }

    public byte Cta
    {
        get => _rec.Cta;
        set => _rec.Cta = value;
    }

    public byte Sic
    {
        get => _rec.Sic;
        set => _rec.Sic = value;
    }

    public byte Dat
    {
        get => _rec.Dat;
        set => _rec.Dat = value;
    }

    public byte Tert
    {
        get => _rec.Tert;
        set => _rec.Tert = value;
    }

    /// <summary>
    /// Passed through as uint without conversion. It is unrelated to RandomRecordNumber, which is
    /// also a uint but is held outside the record.
    /// </summary>
    public uint Img
    {
        get => _rec.Img;
        set => _rec.Img = value;
    }

    public byte Cle
    {
        get => _rec.Cle;
        set => _rec.Cle = value;
    }

    public byte Cte
    {
        get => _rec.Cte;
        set => _rec.Cte = value;
    }

    public byte Coh
    {
        get => _rec.Coh;
        set => _rec.Coh = value;
    }

    public byte Sp1
    {
        get => _rec.Sp1;
        set => _rec.Sp1 = value;
    }

    public byte Xrsf
    {
        get => _rec.Xrsf;
        set => _rec.Xrsf = value;
    }

    public byte Sp2
    {
        get => _rec.Sp2;
        set => _rec.Sp2 = value;
    }

    /// <summary>
    /// A Span&lt;byte&gt; is a ref struct, so callers cannot store it in a class field or keep it
    /// across an await. They must use it at once and fetch it again later.
    /// </summary>
    public Span<byte> Res2 => _rec.Res2;

    public string Sp3
    {
        get => Text.ToStringUnpadded(_rec.Sp3);
        set => Text.ToTextLeftJustified(value, _rec.Sp3);
    }

    public Span<byte> Res3 => _rec.Res3;

    public byte Cil
    {
        get => _rec.Cil;
        set => _rec.Cil = value;
    }

    public Span<byte> Res4 => _rec.Res4;

    public string Sp4
    {
        get => Text.ToStringUnpadded(_rec.Sp4);
        set => Text.ToTextLeftJustified(value, _rec.Sp4);
    }

    public Span<byte> Res5 => _rec.Res5;

    public string Sp5
    {
        get => Text.ToStringUnpadded(_rec.Sp5);
        set => Text.ToTextLeftJustified(value, _rec.Sp5);
    }

    public byte Rfc
    {
        get => _rec.Rfc;
        set => _rec.Rfc = value;
    }

    public byte Cmdd
    {
        get => _rec.Cmdd;
        set => _rec.Cmdd = value;
    }

    public string Sp6
    {
        get => Text.ToStringUnpadded(_rec.Sp6);
        set => Text.ToTextLeftJustified(value, _rec.Sp6);
    }

    public byte Nol
    {
        get => _rec.Nol;
        set => _rec.Nol = value;
    }

    public string Sp7
    {
        get => Text.ToStringUnpadded(_rec.Sp7);
        set => Text.ToTextLeftJustified(value, _rec.Sp7);
    }

    public bool Dpm_0
    {
        get => _rec.Dpm_0;
        set => _rec.Dpm_0 = value;
    }

    public bool Dpm_2
    {
        get => _rec.Dpm_2;
        set => _rec.Dpm_2 = value;
    }

    public bool Dpm_3
    {
        get => _rec.Dpm_3;
        set => _rec.Dpm_3 = value;
    }

    public bool Dpm_4
    {
        get => _rec.Dpm_4;
        set => _rec.Dpm_4 = value;
    }

    /// <summary>
    /// This and Bppd and Bphd are ushort, range 0–65535. A caller computing in int must cast back,
    /// and in an unchecked context 65535 + 1 cast to ushort becomes 0, which the setter stores
    /// without complaint.
    /// </summary>
    public ushort Bpd
    {
        get => _rec.Bpd;
        set => _rec.Bpd = value;
    }

    public ushort Bppd
    {
        get => _rec.Bppd;
        set => _rec.Bppd = value;
    }

    public ushort Bphd
    {
        get => _rec.Bphd;
        set => _rec.Bphd = value;
    }

    public byte Ael
    {
        get => _rec.Ael;
        set => _rec.Ael = value;
    }

    public string Sp8
    {
        get => Text.ToStringUnpadded(_rec.Sp8);
        set => Text.ToTextLeftJustified(value, _rec.Sp8);
    }

    public byte Did
    {
        get => _rec.Did;
        set => _rec.Did = value;
    }

    /// <summary>
    /// Date2 values pass straight through. The Kernel alias declared after the namespace line lets
    /// the type be written as Kernel.Datatypes.Date2.
    /// </summary>
    public Kernel.Datatypes.Date2 Lid
    {
        get => _rec.Lid;
        set => _rec.Lid = value;
    }

    public string Sp9
    {
        get => Text.ToStringUnpadded(_rec.Sp9);
        set => Text.ToTextLeftJustified(value, _rec.Sp9);
    }

    public string Del
    {
        get => Text.ToStringUnpadded(_rec.Del);
        set => Text.ToTextLeftJustified(value, _rec.Del);
    }

    public string Sp10
    {
        get => Text.ToStringUnpadded(_rec.Sp10);
        set => Text.ToTextLeftJustified(value, _rec.Sp10);
    }

    public string Ajp
    {
        get => Text.ToStringUnpadded(_rec.Ajp);
        set => Text.ToTextLeftJustified(value, _rec.Ajp);
    }

    public string Aap
    {
        get => Text.ToStringUnpadded(_rec.Aap);
        set => Text.ToTextLeftJustified(value, _rec.Aap);
    }

    public byte Pco
    {
        get => _rec.Pco;
        set => _rec.Pco = value;
    }

    public byte Pro
    {
        get => _rec.Pro;
        set => _rec.Pro = value;
    }

    public byte Pdo
    {
        get => _rec.Pdo;
        set => _rec.Pdo = value;
    }

    public byte Pwp
    {
        get => _rec.Pwp;
        set => _rec.Pwp = value;
    }

    public byte Pcd
    {
        get => _rec.Pcd;
        set => _rec.Pcd = value;
    }

    public byte Pdm
    {
        get => _rec.Pdm;
        set => _rec.Pdm = value;
    }

    public byte Sbd
    {
        get => _rec.Sbd;
        set => _rec.Sbd = value;
    }

    public byte Pio
    {
        get => _rec.Pio;
        set => _rec.Pio = value;
    }

    public byte Pue
    {
        get => _rec.Pue;
        set => _rec.Pue = value;
    }

    public bool Prf_0
    {
        get => _rec.Prf_0;
        set => _rec.Prf_0 = value;
    }

    public bool Prf_1
    {
        get => _rec.Prf_1;
        set => _rec.Prf_1 = value;
    }

    public bool Prf_2
    {
        get => _rec.Prf_2;
        set => _rec.Prf_2 = value;
    }

    public bool Prf_3
    {
        get => _rec.Prf_3;
        set => _rec.Prf_3 = value;
    }

    public bool Prf_4
    {
        get => _rec.Prf_4;
        set => _rec.Prf_4 = value;
    }

    public bool Prf_5
    {
        get => _rec.Prf_5;
        set => _rec.Prf_5 = value;
    }

    public bool Prf_6
    {
        get => _rec.Prf_6;
        set => _rec.Prf_6 = value;
    }

    public byte Pso
    {
        get => _rec.Pso;
        set => _rec.Pso = value;
    }

    /// <summary>
    /// Like the other span members, this one has no setter, so from outside the assembly these
    /// bytes can only be changed by writing through the returned span.
    /// </summary>
    public Span<byte> Pha => _rec.Pha;

    public string Sp11
    {
        get => Text.ToStringUnpadded(_rec.Sp11);
        set => Text.ToTextLeftJustified(value, _rec.Sp11);
    }

    public byte Rfb
    {
        get => _rec.Rfb;
        set => _rec.Rfb = value;
    }

    public string Sp12
    {
        get => Text.ToStringUnpadded(_rec.Sp12);
        set => Text.ToTextLeftJustified(value, _rec.Sp12);
    }

    /// <summary>
    /// Cno and Con are separate spans over separate record members. Writing to one never touches
    /// the other, and an index past a span's end throws instead of spilling into the next member.
    /// </summary>
    public Span<byte> Cno => _rec.Cno;

    public Span<byte> Con => _rec.Con;

    public byte Dpw
    {
        get => _rec.Dpw;
        set => _rec.Dpw = value;
    }

    public byte Mnd
    {
        get => _rec.Mnd;
        set => _rec.Mnd = value;
    }

    public string Sp13
    {
        get => Text.ToStringUnpadded(_rec.Sp13);
        set => Text.ToTextLeftJustified(value, _rec.Sp13);
    }

    public bool Fb5_0
    {
        get => _rec.Fb5_0;
        set => _rec.Fb5_0 = value;
    }

    public bool Fb5_1
    {
        get => _rec.Fb5_1;
        set => _rec.Fb5_1 = value;
    }

    public bool Fb5_2
    {
        get => _rec.Fb5_2;
        set => _rec.Fb5_2 = value;
    }

    public bool Fb5_3
    {
        get => _rec.Fb5_3;
        set => _rec.Fb5_3 = value;
    }

    public bool Fb5_4
    {
        get => _rec.Fb5_4;
        set => _rec.Fb5_4 = value;
    }

    public bool Fb5_5
    {
        get => _rec.Fb5_5;
        set => _rec.Fb5_5 = value;
    }

    public bool Fb5_6
    {
        get => _rec.Fb5_6;
        set => _rec.Fb5_6 = value;
    }

    public bool Fb5_7
    {
        get => _rec.Fb5_7;
        set => _rec.Fb5_7 = value;
    }

    public byte Scd
    {
        get => _rec.Scd;
        set => _rec.Scd = value;
    }

    public bool Fb4_0
    {
        get => _rec.Fb4_0;
        set => _rec.Fb4_0 = value;
    }

    public bool Fb4_1
    {
        get => _rec.Fb4_1;
        set => _rec.Fb4_1 = value;
    }

    public bool Fb4_2
    {
        get => _rec.Fb4_2;
        set => _rec.Fb4_2 = value;
    }

    public bool Fb4_3
    {
        get => _rec.Fb4_3;
        set => _rec.Fb4_3 = value;
    }

    public bool Fb4_4
    {
        get => _rec.Fb4_4;
        set => _rec.Fb4_4 = value;
    }

    public bool Fb4_5
    {
        get => _rec.Fb4_5;
        set => _rec.Fb4_5 = value;
    }

    public bool Fb4_6
    {
        get => _rec.Fb4_6;
        set => _rec.Fb4_6 = value;
    }

    public bool Fb4_7
    {
        get => _rec.Fb4_7;
        set => _rec.Fb4_7 = value;
    }

    public byte Pas
    {
        get => _rec.Pas;
        set => _rec.Pas = value;
    }

    /// <summary>
    /// Unlike Res1 to Res5, which are raw byte spans, Res9 is converted as text on both get and
    /// set.
    /// </summary>
    public string Res9
    {
        get => Text.ToStringUnpadded(_rec.Res9);
        set => Text.ToTextLeftJustified(value, _rec.Res9);
    }

    public bool Ptf_0
    {
        get => _rec.Ptf_0;
        set => _rec.Ptf_0 = value;
    }

    public bool Ptf_1
    {
        get => _rec.Ptf_1;
        set => _rec.Ptf_1 = value;
    }

    public bool Ptf_2
    {
        get => _rec.Ptf_2;
        set => _rec.Ptf_2 = value;
    }

    public bool Ptf_3
    {
        get => _rec.Ptf_3;
        set => _rec.Ptf_3 = value;
    }

    public bool Ptf_4
    {
        get => _rec.Ptf_4;
        set => _rec.Ptf_4 = value;
    }

    public bool Ptf_5
    {
        get => _rec.Ptf_5;
        set => _rec.Ptf_5 = value;
    }

    public bool Ptf_6
    {
        get => _rec.Ptf_6;
        set => _rec.Ptf_6 = value;
    }

    public bool Ptf_7
    {
        get => _rec.Ptf_7;
        set => _rec.Ptf_7 = value;
    }

    public byte Sacfp
    {
        get => _rec.Sacfp;
        set => _rec.Sacfp = value;
    }

    public Span<byte> Mcp => _rec.Mcp;

    public bool Fb6_0
    {
        get => _rec.Fb6_0;
        set => _rec.Fb6_0 = value;
    }

    public bool Fb6_1
    {
        get => _rec.Fb6_1;
        set => _rec.Fb6_1 = value;
    }

    public bool Fb6_2
    {
        get => _rec.Fb6_2;
        set => _rec.Fb6_2 = value;
    }

    public bool Fb6_3
    {
        get => _rec.Fb6_3;
        set => _rec.Fb6_3 = value;
    }

    public bool Fb6_4
    {
        get => _rec.Fb6_4;
        set => _rec.Fb6_4 = value;
    }

    public bool Fb6_5
    {
        get => _rec.Fb6_5;
        set => _rec.Fb6_5 = value;
    }

    public bool Fb6_6
    {
        get => _rec.Fb6_6;
        set => _rec.Fb6_6 = value;
    }

    public bool Fb6_7
    {
        get => _rec.Fb6_7;
        set => _rec.Fb6_7 = value;
    }

    public byte Ptrt
    {
        get => _rec.Ptrt;
        set => _rec.Ptrt = value;
    }

    public bool Fb7_0
    {
        get => _rec.Fb7_0;
        set => _rec.Fb7_0 = value;
    }

    public bool Fb7_1
    {
        get => _rec.Fb7_1;
        set => _rec.Fb7_1 = value;
    }

    public bool Fb7_2
    {
        get => _rec.Fb7_2;
        set => _rec.Fb7_2 = value;
    }

    public bool Fb7_3
    {
        get => _rec.Fb7_3;
        set => _rec.Fb7_3 = value;
    }

    public bool Fb7_4
    {
        get => _rec.Fb7_4;
        set => _rec.Fb7_4 = value;
    }

    public bool Fb7_5
    {
        get => _rec.Fb7_5;
        set => _rec.Fb7_5 = value;
    }

    public bool Fb7_6
    {
        get => _rec.Fb7_6;
        set => _rec.Fb7_6 = value;
    }

    public bool Fb8_0
    {
        get => _rec.Fb8_0;
        set => _rec.Fb8_0 = value;
    }

    public bool Fb8_1
    {
        get => _rec.Fb8_1;
        set => _rec.Fb8_1 = value;
    }

    public bool Fb8_2
    {
        get => _rec.Fb8_2;
        set => _rec.Fb8_2 = value;
    }

    public bool Fb8_3
    {
        get => _rec.Fb8_3;
        set => _rec.Fb8_3 = value;
    }

    public bool Fb8_4
    {
        get => _rec.Fb8_4;
        set => _rec.Fb8_4 = value;
    }

    public bool Fb8_5
    {
        get => _rec.Fb8_5;
        set => _rec.Fb8_5 = value;
    }

    public bool Fb8_6
    {
        get => _rec.Fb8_6;
        set => _rec.Fb8_6 = value;
    }

    public bool Fb8_7
    {
        get => _rec.Fb8_7;
        set => _rec.Fb8_7 = value;
    }

    public bool Sdf_0
    {
        get => _rec.Sdf_0;
        set => _rec.Sdf_0 = value;
    }

    public bool Sdf_1
    {
        get => _rec.Sdf_1;
        set => _rec.Sdf_1 = value;
    }

    public bool Sdf_2
    {
        get => _rec.Sdf_2;
        set => _rec.Sdf_2 = value;
    }

    public bool Sdf_3
    {
        get => _rec.Sdf_3;
        set => _rec.Sdf_3 = value;
    }

    public bool Sdf_4
    {
        get => _rec.Sdf_4;
        set => _rec.Sdf_4 = value;
    }

    public bool Sdf_5
    {
        get => _rec.Sdf_5;
        set => _rec.Sdf_5 = value;
    }

    public bool Sdf_6
    {
        get => _rec.Sdf_6;
        set => _rec.Sdf_6 = value;
    }

    public bool Sdf_7
    {
        get => _rec.Sdf_7;
        set => _rec.Sdf_7 = value;
    }

    public bool Csf_0
    {
        get => _rec.Csf_0;
        set => _rec.Csf_0 = value;
    }

    public bool Csf_1
    {
        get => _rec.Csf_1;
        set => _rec.Csf_1 = value;
    }

    public bool Csf_2
    {
        get => _rec.Csf_2;
        set => _rec.Csf_2 = value;
    }

    public bool Csf_3
    {
        get => _rec.Csf_3;
        set => _rec.Csf_3 = value;
    }

    public bool Csf_4
    {
        get => _rec.Csf_4;
        set => _rec.Csf_4 = value;
    }

    public bool Csf_5
    {
        get => _rec.Csf_5;
        set => _rec.Csf_5 = value;
    }

    public bool Fb9_0
    {
        get => _rec.Fb9_0;
        set => _rec.Fb9_0 = value;
    }

    public bool Fb9_1
    {
        get => _rec.Fb9_1;
        set => _rec.Fb9_1 = value;
    }

    public bool Fb9_2
    {
        get => _rec.Fb9_2;
        set => _rec.Fb9_2 = value;
    }

    public bool Fb9_3
    {
        get => _rec.Fb9_3;
        set => _rec.Fb9_3 = value;
    }

    public bool Fb9_4
    {
        get => _rec.Fb9_4;
        set => _rec.Fb9_4 = value;
    }

    public bool Fb9_5
    {
        get => _rec.Fb9_5;
        set => _rec.Fb9_5 = value;
    }

    public bool Fb9_6
    {
        get => _rec.Fb9_6;
        set => _rec.Fb9_6 = value;
    }

    public bool Fb9_7
    {
        get => _rec.Fb9_7;
        set => _rec.Fb9_7 = value;
    }

    public bool Fb10_0
    {
        get => _rec.Fb10_0;
        set => _rec.Fb10_0 = value;
    }

    public bool Fb10_1
    {
        get => _rec.Fb10_1;
        set => _rec.Fb10_1 = value;
    }

    public bool Fb10_2
    {
        get => _rec.Fb10_2;
        set => _rec.Fb10_2 = value;
    }

    public bool Fb10_3
    {
        get => _rec.Fb10_3;
        set => _rec.Fb10_3 = value;
    }

    public bool Fb10_4
    {
        get => _rec.Fb10_4;
        set => _rec.Fb10_4 = value;
    }

    public bool Fb10_5
    {
        get => _rec.Fb10_5;
        set => _rec.Fb10_5 = value;
    }

    public bool Fb10_6
    {
        get => _rec.Fb10_6;
        set => _rec.Fb10_6 = value;
    }

    public bool Fb10_7
    {
        get => _rec.Fb10_7;
        set => _rec.Fb10_7 = value;
    }

    public string Sp14
    {
        get => Text.ToStringUnpadded(_rec.Sp14);
        set => Text.ToTextLeftJustified(value, _rec.Sp14);
    }

    public bool Fb17_0
    {
        get => _rec.Fb17_0;
        set => _rec.Fb17_0 = value;
    }

    public bool Fb17_1
    {
        get => _rec.Fb17_1;
        set => _rec.Fb17_1 = value;
    }

    public bool Fb17_2
    {
        get => _rec.Fb17_2;
        set => _rec.Fb17_2 = value;
    }

    public bool Fb17_3
    {
        get => _rec.Fb17_3;
        set => _rec.Fb17_3 = value;
    }

    public bool Fb17_4
    {
        get => _rec.Fb17_4;
        set => _rec.Fb17_4 = value;
    }

    public bool Fb17_5
    {
        get => _rec.Fb17_5;
        set => _rec.Fb17_5 = value;
    }

    public bool Fb17_6
    {
        get => _rec.Fb17_6;
        set => _rec.Fb17_6 = value;
    }

    /// <summary>
    /// The same pass-through as Lid. No ordering or relation between Lid and Licto is checked here.
    /// </summary>
    public Kernel.Datatypes.Date2 Licto
    {
        get => _rec.Licto;
        set => _rec.Licto = value;
    }

    /// <summary>
    /// Cos, Piv1, Piv2 and Dep1 to Dep3 are each exposed as a span over their own record member,
    /// with the length each member provides.
    /// </summary>
    public Span<byte> Cos => _rec.Cos;

    public Span<byte> Piv1 => _rec.Piv1;

    public Span<byte> Piv2 => _rec.Piv2;

    public Span<byte> Dep1 => _rec.Dep1;

    public Span<byte> Dep2 => _rec.Dep2;

    public Span<byte> Dep3 => _rec.Dep3;

    public bool Fb18_0
    {
        get => _rec.Fb18_0;
        set => _rec.Fb18_0 = value;
    }

    public bool Fb18_1
    {
        get => _rec.Fb18_1;
        set => _rec.Fb18_1 = value;
    }

    public bool Fb18_2
    {
        get => _rec.Fb18_2;
        set => _rec.Fb18_2 = value;
    }

    public bool Fb18_3
    {
        get => _rec.Fb18_3;
        set => _rec.Fb18_3 = value;
    }

    public bool Fb18_4
    {
        get => _rec.Fb18_4;
        set => _rec.Fb18_4 = value;
    }

    public bool Fb18_5
    {
        get => _rec.Fb18_5;
        set => _rec.Fb18_5 = value;
    }

    /// <summary>
    /// Like every string property here, the getter and setter go straight to the record and keep no
    /// field of their own, so the model holds nothing that could drift out of step with _rec.
    /// </summary>
    public string Sp15
    {
        get => Text.ToStringUnpadded(_rec.Sp15);
        set => Text.ToTextLeftJustified(value, _rec.Sp15);
    }
}
