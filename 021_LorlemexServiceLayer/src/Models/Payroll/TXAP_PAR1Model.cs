/*
 * Holds one TXAP_PAR1 payroll record in _rec, along with the record number it was created with,
 * and exposes the record's members as properties. Ryno, Rpno and Rpdte read and write record
 * members directly. Sp1 goes through the Text helpers. Tax through Spbpc are handed out as the
 * record's own Span<byte> members. Services reach the same _rec by reference through
 * UnderlyingRecord, so changes made with the setters are what an update sees.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    //
    // Model for reading and writing TXAP_PAR1.
    //

    public class TXAP_PAR1Model
    {
        //
        // One copy of PAR1 data per model.
        //

        TXAP_PAR1 _rec;

        //
        // Provide access to underlying raw record, used by the services layer when performing updates.
        //

        internal ref TXAP_PAR1 UnderlyingRecord => ref _rec;

        //
        // Constructor.
        //

        internal TXAP_PAR1Model(uint rrn, TXAP_PAR1 rec)
        {
            _rec = rec;
            // RandomRecordNumber has no setter, so this assignment fixes the record number for the
            // life of the model.
            RandomRecordNumber = rrn;
        }

        //
        // Propertise...
        //

        public uint RandomRecordNumber { get; }

        public ushort Ryno
        {
            get => _rec.Ryno;
            // Setters assign with no range check; Rpno, for example, takes any byte from 0 to 255.
            set => _rec.Ryno = value;
        }

        public byte Rpno
        {
            get => _rec.Rpno;
            set => _rec.Rpno = value;
        }

        public Date2 Rpdte
        {
            get => _rec.Rpdte;
            set => _rec.Rpdte = value;
        }

        /// <summary>
        /// These members stay as raw bytes rather than being converted to numbers, so reading or
        /// changing them means working with their byte layout.
        /// </summary>
        public Span<byte> Tax => _rec.Tax;

        public Span<byte> Sld => _rec.Sld;

        public Span<byte> C1anic => _rec.C1anic;

        public Span<byte> Eenic => _rec.Eenic;

        public Span<byte> Ernic => _rec.Ernic;

        public Span<byte> Ssp => _rec.Ssp;

        public Span<byte> Sspr => _rec.Sspr;

        public Span<byte> Smp => _rec.Smp;

        public Span<byte> Smpr => _rec.Smpr;

        public Span<byte> Smpc => _rec.Smpc;

        public Span<byte> Spp => _rec.Spp;

        public Span<byte> Sppr => _rec.Sppr;

        public Span<byte> Sppc => _rec.Sppc;

        public Span<byte> Sap => _rec.Sap;

        public Span<byte> Sapr => _rec.Sapr;

        public Span<byte> Sapc => _rec.Sapc;

        public Span<byte> Shpp => _rec.Shpp;

        public Span<byte> Shppr => _rec.Shppr;

        public Span<byte> Shppc => _rec.Shppc;

        public Span<byte> Ernia => _rec.Ernia;

        public Span<byte> Alpay => _rec.Alpay;

        public Span<byte> Spbp => _rec.Spbp;

        public Span<byte> Spbpr => _rec.Spbpr;

        public Span<byte> Spbpc => _rec.Spbpc;

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            // The getter rebuilds a string from the fixed field with ToStringUnpadded on every
            // read. The setter passes _rec.Sp1 as the target of ToTextLeftJustified, so it writes
            // into the field itself rather than replacing it.
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
