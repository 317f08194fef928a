/*
 * Wraps one TXAC_PRU0 record, together with the record number it was read under, behind properties
 * that read and write the record's members directly. Date, numeric and boolean members pass
 * straight through. Fixed text members are converted with the Text helpers on each get and set,
 * and byte-area members are handed out as Span<byte>. Every property works on the single _rec
 * field, so changes made through the model and through UnderlyingRecord affect the same stored
 * record.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_PRU0Model
    {
        private TXAC_PRU0 _rec;
        /// <summary>
        /// Returns a reference to the field itself rather than its value. Internal code can
        /// therefore assign a whole new record or change members in place, and the properties see
        /// the result.
        /// </summary>
        internal ref TXAC_PRU0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only this assembly creates models; the number is kept beside the record,
        /// not inside it.
        /// </summary>
        internal TXAC_PRU0Model(uint rrn, TXAC_PRU0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Get-only and set once at construction, so it stays fixed even if the record is replaced
        /// through UnderlyingRecord.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public Date2 Sdat
        {
            get => _rec.Sdat;
            set => _rec.Sdat = value;
        }

        public Date2 Edat
        {
            get => _rec.Edat;
            set => _rec.Edat = value;
        }

        public string Ref
        {
            // Each read builds a new string from the field through ToStringUnpadded. The setter
            // never assigns the field itself, so new text reaches the record only by
            // ToTextLeftJustified writing into the storage it is passed.
            get => Text.ToStringUnpadded(_rec.Ref);
            set => Text.ToTextLeftJustified(value, _rec.Ref);
        }

        public byte Lno
        {
            get => _rec.Lno;
            set => _rec.Lno = value;
        }

        public uint Acno
        {
            get => _rec.Acno;
            set => _rec.Acno = value;
        }

        public byte Grp
        {
            get => _rec.Grp;
            set => _rec.Grp = value;
        }

        public byte Osc
        {
            get => _rec.Osc;
            set => _rec.Osc = value;
        }

        public ushort Pgc
        {
            get => _rec.Pgc;
            set => _rec.Pgc = value;
        }

        public ushort Ebg
        {
            get => _rec.Ebg;
            set => _rec.Ebg = value;
        }

        public byte Sgc
        {
            get => _rec.Sgc;
            set => _rec.Sgc = value;
        }

        public byte Eid
        {
            get => _rec.Eid;
            set => _rec.Eid = value;
        }

        /// <summary>
        /// No setter: callers change this value by writing into the returned span, not by assigning
        /// the property.
        /// </summary>
        public Span<byte> Lqty => _rec.Lqty;

        public Span<byte> Hqty => _rec.Hqty;

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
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

        public bool Fb1_6
        {
            get => _rec.Fb1_6;
            set => _rec.Fb1_6 = value;
        }

        public bool Fb1_7
        {
            get => _rec.Fb1_7;
            set => _rec.Fb1_7 = value;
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

        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }

        /// <summary>
        /// Both this and U_Prc are read through the record's nested member u rather than its top
        /// level.
        /// </summary>
        public Span<byte> U_Dis => _rec.u.Dis;

        public Span<byte> U_Prc => _rec.u.Prc;
    }
}
