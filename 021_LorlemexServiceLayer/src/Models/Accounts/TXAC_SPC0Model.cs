/*
 * Pairs an Entities.TXAC_SPC0 record with its record number and exposes its two fields. Des is
 * text converted through the Text helpers, and Stat is a raw byte stored straight into the record.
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
    public class TXAC_SPC0Model
    {
        private Entities.TXAC_SPC0 _rec;
        internal ref Entities.TXAC_SPC0 UnderlyingRecord => ref _rec;
        internal TXAC_SPC0Model(uint rrn, Entities.TXAC_SPC0 rec) { _rec = rec; RandomRecordNumber = rrn; }

        /// <summary>The nominal record RRN.</summary>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// The getter builds a new string on each call, so changing that string never touches the
        /// record; assign the property to store text.
        /// </summary>
        public string Des { get => Text.ToStringUnpadded(_rec.Des); set => Text.ToTextLeftJustified(value, _rec.Des); }
        public byte Stat { get => _rec.Stat; set => _rec.Stat = value; }
    }
}
