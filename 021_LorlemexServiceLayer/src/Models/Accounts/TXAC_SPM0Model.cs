/*
 * Holds one Entities.TXAC_SPM0 record with its record number and forwards three uint fields, two
 * bool flags and the Sp1 text to it. Numeric and flag properties assign straight to the record,
 * while Sp1 converts through the Text helpers on every get and set.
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
    public class TXAC_SPM0Model
    {
        private Entities.TXAC_SPM0 _rec;
        internal ref Entities.TXAC_SPM0 UnderlyingRecord => ref _rec;
        internal TXAC_SPM0Model(uint rrn, Entities.TXAC_SPM0 rec) { _rec = rec; RandomRecordNumber = rrn; }

        /// <summary>The nominal record RRN.</summary>
        public uint RandomRecordNumber { get; }
        public uint Srn { get => _rec.Srn; set => _rec.Srn = value; }
        public uint Prn { get => _rec.Prn; set => _rec.Prn = value; }
        public uint Ptr { get => _rec.Ptr; set => _rec.Ptr = value; }
        /// <summary>
        /// Each Fb flag maps to its own bool member of the record. The model keeps no copy of its
        /// own, so a read after a set returns what the record holds.
        /// </summary>
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
    }
}
