/*
 * Wraps a TXAC_SGD0 record and its record number. Des, Sp1 and Sp2 convert through the Text
 * helpers, and Pty, Ply and Pm25 are handed out as byte spans.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SGD0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SGD0 _rec;

        internal ref ServiceLayer.Entities.Accounts.TXAC_SGD0 UnderlyingRecord { get { return ref _rec; } }

        /// <summary>
        /// RandomRecordNumber is fixed here and cannot change afterwards.
        /// </summary>
        internal TXAC_SGD0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SGD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        /// <summary>
        /// Pty, Ply and Pm25 have no setters; the model only hands out spans over them.
        /// </summary>
        public Span<byte> Pty => _rec.Pty;

        public Span<byte> Ply => _rec.Ply;

        public Span<byte> Pm25 => _rec.Pm25;

        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }
    }
}
