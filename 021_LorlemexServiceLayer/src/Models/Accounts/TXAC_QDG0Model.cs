/*
 * Wraps one TXAC_QDG0 record and its record number, exposing a text member, a byte member and
 * sixty byte-area members. The byte areas come in five letter groups, A to E, each holding six
 * numbered pairs of a q and a d member, from Aq1 and Ad1 up to Eq6 and Ed6. Every one of them is
 * returned as a Span<byte> with no setter. All properties read and write the single _rec field.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_QDG0Model
    {
        private TXAC_QDG0 _rec;
        /// <summary>
        /// Returned by reference, so internal code can replace or change the record that every span
        /// and property below is taken from.
        /// </summary>
        internal ref TXAC_QDG0 UnderlyingRecord => ref _rec;

        internal TXAC_QDG0Model(uint rrn, TXAC_QDG0 rec)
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

        /// <summary>
        /// Callers change these values by writing into the returned span; none of these span
        /// properties has a setter for assigning a whole new byte area.
        /// </summary>
        public Span<byte> Aq1 => _rec.Aq1;

        public Span<byte> Ad1 => _rec.Ad1;

        public Span<byte> Aq2 => _rec.Aq2;

        public Span<byte> Ad2 => _rec.Ad2;

        public Span<byte> Aq3 => _rec.Aq3;

        public Span<byte> Ad3 => _rec.Ad3;

        public Span<byte> Aq4 => _rec.Aq4;

        public Span<byte> Ad4 => _rec.Ad4;

        public Span<byte> Aq5 => _rec.Aq5;

        public Span<byte> Ad5 => _rec.Ad5;

        public Span<byte> Aq6 => _rec.Aq6;

        public Span<byte> Ad6 => _rec.Ad6;

        public Span<byte> Bq1 => _rec.Bq1;

        public Span<byte> Bd1 => _rec.Bd1;

        public Span<byte> Bq2 => _rec.Bq2;

        public Span<byte> Bd2 => _rec.Bd2;

        public Span<byte> Bq3 => _rec.Bq3;

        public Span<byte> Bd3 => _rec.Bd3;

        public Span<byte> Bq4 => _rec.Bq4;

        public Span<byte> Bd4 => _rec.Bd4;

        public Span<byte> Bq5 => _rec.Bq5;

        public Span<byte> Bd5 => _rec.Bd5;

        public Span<byte> Bq6 => _rec.Bq6;

        public Span<byte> Bd6 => _rec.Bd6;

        public Span<byte> Cq1 => _rec.Cq1;

        public Span<byte> Cd1 => _rec.Cd1;

        public Span<byte> Cq2 => _rec.Cq2;

        public Span<byte> Cd2 => _rec.Cd2;

        public Span<byte> Cq3 => _rec.Cq3;

        public Span<byte> Cd3 => _rec.Cd3;

        public Span<byte> Cq4 => _rec.Cq4;

        public Span<byte> Cd4 => _rec.Cd4;

        public Span<byte> Cq5 => _rec.Cq5;

        public Span<byte> Cd5 => _rec.Cd5;

        public Span<byte> Cq6 => _rec.Cq6;

        public Span<byte> Cd6 => _rec.Cd6;

        public Span<byte> Dq1 => _rec.Dq1;

        public Span<byte> Dd1 => _rec.Dd1;

        public Span<byte> Dq2 => _rec.Dq2;

        public Span<byte> Dd2 => _rec.Dd2;

        public Span<byte> Dq3 => _rec.Dq3;

        public Span<byte> Dd3 => _rec.Dd3;

        public Span<byte> Dq4 => _rec.Dq4;

        public Span<byte> Dd4 => _rec.Dd4;

        public Span<byte> Dq5 => _rec.Dq5;

        public Span<byte> Dd5 => _rec.Dd5;

        public Span<byte> Dq6 => _rec.Dq6;

        public Span<byte> Dd6 => _rec.Dd6;

        public Span<byte> Eq1 => _rec.Eq1;

        public Span<byte> Ed1 => _rec.Ed1;

        public Span<byte> Eq2 => _rec.Eq2;

        public Span<byte> Ed2 => _rec.Ed2;

        public Span<byte> Eq3 => _rec.Eq3;

        public Span<byte> Ed3 => _rec.Ed3;

        public Span<byte> Eq4 => _rec.Eq4;

        public Span<byte> Ed4 => _rec.Ed4;

        public Span<byte> Eq5 => _rec.Eq5;

        public Span<byte> Ed5 => _rec.Ed5;

        public Span<byte> Eq6 => _rec.Eq6;

        public Span<byte> Ed6 => _rec.Ed6;

        /// <summary>
        /// Apart from Des and RandomRecordNumber, Dps is the only property here that is not a byte
        /// span, and it is copied straight to and from the record.
        /// </summary>
        public byte Dps
        {
            get => _rec.Dps;
            set => _rec.Dps = value;
        }
    }
}
