/*
 * Holds one TXAP_PAR8 payroll record and its record number, and exposes every member as a string
 * property. All thirteen properties, Rndvp through Sp1, follow the same pattern. The getter
 * converts the record's text field with Text.ToStringUnpadded. The setter writes into that field
 * with Text.ToTextLeftJustified. Because every setter acts on _rec, and UnderlyingRecord returns
 * _rec by reference, edits made through these properties are present when the services layer
 * performs an update through that reference.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    //
    // Model for reading and writing TXAP_PAR8.
    //

    public class TXAP_PAR8Model
    {
        //
        // One copy of PAR8 data per model.
        //

        TXAP_PAR8 _rec;

        //
        // Provide access to underlying raw record, used by the services layer when performing updates.
        //

        internal ref TXAP_PAR8 UnderlyingRecord => ref _rec;

        //
        // Constructor.
        //

        internal TXAP_PAR8Model(uint rrn, TXAP_PAR8 rec)
        {
            _rec = rec;
            // The number is stored apart from the record and cannot be changed afterwards, because
            // the property is get-only.
            RandomRecordNumber = rrn;
        }

        //
        // Propertise...
        //

        public uint RandomRecordNumber { get; }

        public string Rndvp
        {
            // Nothing is cached: each read converts the field again, so the value always reflects
            // the record's current bytes.
            get => Text.ToStringUnpadded(_rec.Rndvp);
            // The target field is named explicitly in each setter. A change to how text is placed
            // in PAR8 fields therefore has to be made in all thirteen setters.
            set => Text.ToTextLeftJustified(value, _rec.Rndvp);
        }

        public string Mnc1p
        {
            get => Text.ToStringUnpadded(_rec.Mnc1p);
            set => Text.ToTextLeftJustified(value, _rec.Mnc1p);
        }

        public string Mnc2p
        {
            get => Text.ToStringUnpadded(_rec.Mnc2p);
            set => Text.ToTextLeftJustified(value, _rec.Mnc2p);
        }

        public string Mnc5p
        {
            get => Text.ToStringUnpadded(_rec.Mnc5p);
            set => Text.ToTextLeftJustified(value, _rec.Mnc5p);
        }

        public string Mnc10
        {
            get => Text.ToStringUnpadded(_rec.Mnc10);
            set => Text.ToTextLeftJustified(value, _rec.Mnc10);
        }

        public string Mnc20
        {
            get => Text.ToStringUnpadded(_rec.Mnc20);
            set => Text.ToTextLeftJustified(value, _rec.Mnc20);
        }

        public string Mnc50
        {
            get => Text.ToStringUnpadded(_rec.Mnc50);
            set => Text.ToTextLeftJustified(value, _rec.Mnc50);
        }

        public string Mnc1
        {
            get => Text.ToStringUnpadded(_rec.Mnc1);
            set => Text.ToTextLeftJustified(value, _rec.Mnc1);
        }

        public string Mnn5
        {
            get => Text.ToStringUnpadded(_rec.Mnn5);
            set => Text.ToTextLeftJustified(value, _rec.Mnn5);
        }

        public string Mnn10
        {
            get => Text.ToStringUnpadded(_rec.Mnn10);
            set => Text.ToTextLeftJustified(value, _rec.Mnn10);
        }

        public string Mnn20
        {
            get => Text.ToStringUnpadded(_rec.Mnn20);
            set => Text.ToTextLeftJustified(value, _rec.Mnn20);
        }

        public string Mnn50
        {
            get => Text.ToStringUnpadded(_rec.Mnn50);
            set => Text.ToTextLeftJustified(value, _rec.Mnn50);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            // Sp1 follows the same left-justified write as the other text members.
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
