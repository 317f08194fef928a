/*
 * Pairs one Entities.TXAC_SPA1 record with the record number it was loaded under, so the service
 * layer can read and change the record through properties. Scalar properties read and write the
 * record's field of the same name. Sp1 is converted through the Text helpers on every get and set.
 * The span properties return the record's span members, so callers edit those in place.
 */
using System;
using System.Runtime.CompilerServices;

using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager;
using Lorlemex.Parameters;


namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Entities = Lorlemex.ServiceLayer.Entities.Accounts;
    public class TXAC_SPA1Model
    {
        private Entities.TXAC_SPA1 _rec;
        /// <summary>
        /// Returns a reference to the held field itself, so code in this assembly can replace the
        /// whole record, and every property then reads the replacement.
        /// </summary>
        internal ref Entities.TXAC_SPA1 UnderlyingRecord => ref _rec;
        internal TXAC_SPA1Model(uint rrn, Entities.TXAC_SPA1 rec) { _rec = rec; RandomRecordNumber = rrn; }

        /// <summary>The nominal record RRN.</summary>
        public uint RandomRecordNumber { get; }
        public byte Per { get => _rec.Per; set => _rec.Per = value; }
        public byte Yr { get => _rec.Yr; set => _rec.Yr = value; }
        public byte Rtp { get => _rec.Rtp; set => _rec.Rtp = value; }
        public byte Typ { get => _rec.Typ; set => _rec.Typ = value; }
        /// <summary>
        /// Rrn is a field stored inside the record and is separate from RandomRecordNumber, which
        /// only the constructor sets; assigning either one leaves the other unchanged.
        /// </summary>
        public uint Rrn { get => _rec.Rrn; set => _rec.Rrn = value; }
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        public ushort Ocsn { get => _rec.Ocsn; set => _rec.Ocsn = value; }
        /// <summary>
        /// Span properties have no setter; change these values by writing into the returned span,
        /// not by assignment.
        /// </summary>
        public System.Span<byte> Ins => _rec.Ins;
        public System.Span<uint> Tuid => _rec.Tuid;
        public System.Span<byte> Value => _rec.Value;
        public System.Span<byte> Change => _rec.Change;
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
        public uint Acno { get => _rec.Acno; set => _rec.Acno = value; }
    }
}
