/*
 * Wraps one TXAC_DEP0 record together with the record number it was built with, and exposes its
 * text fields as strings and its byte fields as spans. Code inside this assembly can reach the
 * stored record by reference through UnderlyingRecord, so edits made there and edits made through
 * the properties land on the same field.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_DEP0Model
    {
        private Entities.Accounts.TXAC_DEP0 _rec;
        internal ref Entities.Accounts.TXAC_DEP0 UnderlyingRecord => ref _rec;
        internal TXAC_DEP0Model(uint rrn, Entities.Accounts.TXAC_DEP0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Des
        {
            get => _rec.Des.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Des);
        }
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
        /// <summary>
        /// The twelve byte fields from Pty to Sm25 have getters only, so none of them can be
        /// reassigned through the model.
        /// </summary>
        public Span<byte> Pty => _rec.Pty;
        public Span<byte> Ply => _rec.Ply;
        public Span<byte> Pm25 => _rec.Pm25;
        public Span<byte> Ety => _rec.Ety;
        public Span<byte> Ely => _rec.Ely;
        public Span<byte> Em25 => _rec.Em25;
        public Span<byte> Bty => _rec.Bty;
        public Span<byte> Bly => _rec.Bly;
        public Span<byte> Bm25 => _rec.Bm25;
        public Span<byte> Sty => _rec.Sty;
        public Span<byte> Sly => _rec.Sly;
        public Span<byte> Sm25 => _rec.Sm25;
        public string Sp2
        {
            get => _rec.Sp2.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp2);
        }
    }
}
