/*
 * Wraps one TXAH_SIT0 record with a record number fixed at construction, reading and writing Cus,
 * Ref and Sp1 as text through the Kernel Text helpers and exposing Adr as a Span<byte>.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Hire;
using Text = Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Hire;

public class TXAH_SIT0Model
{
    private TXAH_SIT0 _rec;
    internal ref TXAH_SIT0 UnderlyingRecord => ref _rec;

    internal TXAH_SIT0Model(uint rrn, TXAH_SIT0 rec)
    {
        _rec = rec;
        RandomRecordNumber = rrn;
    }

    public uint RandomRecordNumber { get; }

    public string Cus
    {
        get => Text.ToStringUnpadded(_rec.Cus);
        set => Text.ToTextLeftJustified(value, _rec.Cus);
    }

    public string Ref
    {
        get => Text.ToStringUnpadded(_rec.Ref);
        set => Text.ToTextLeftJustified(value, _rec.Ref);
    }

    /// <summary>
    /// Unlike TXAH_SCA0Model.Adr, this is raw bytes, not text.
    /// </summary>
    public Span<byte> Adr => _rec.Adr;

    public string Sp1
    {
        get => Text.ToStringUnpadded(_rec.Sp1);
        set => Text.ToTextLeftJustified(value, _rec.Sp1);
    }
}
