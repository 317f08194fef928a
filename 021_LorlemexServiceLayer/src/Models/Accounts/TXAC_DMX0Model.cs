/*
 * Wraps a TXAC_DMX0 record and its record number. It forwards the uint, Date2 and byte members
 * unchanged, converts Opid and Sp1 through ToStringUnpadded and ToTextLeftJustified, and exposes
 * Dis and Mrp as spans.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_DMX0Model
    {
        private Entities.Accounts.TXAC_DMX0 _rec;
        internal ref Entities.Accounts.TXAC_DMX0 UnderlyingRecord => ref _rec;
        internal TXAC_DMX0Model(uint rrn, Entities.Accounts.TXAC_DMX0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Cdg and Pdg are separate uint properties, with nothing here linking or comparing them.
        /// </summary>
        public uint Cdg
        {

            get => _rec.Cdg;
            set => _rec.Cdg = value;
        }
        public uint Pdg
        {

            get => _rec.Pdg;
            set => _rec.Pdg = value;
        }
        public Date2 Dat
        {

            get => _rec.Dat;
            set => _rec.Dat = value;
        }
        public string Opid
        {
            get => _rec.Opid.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Opid);
        }
        /// <summary>
        /// Dis and Mrp have no setter, so neither can be reassigned through the model.
        /// </summary>
        public Span<byte> Dis => _rec.Dis;
        public byte Typ
        {

            get => _rec.Typ;
            set => _rec.Typ = value;
        }
        public Span<byte> Mrp => _rec.Mrp;
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
