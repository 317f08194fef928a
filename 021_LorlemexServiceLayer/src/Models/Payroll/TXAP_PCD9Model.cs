using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    //
    // Model for reading and writing TXAP_PCD9.
    //

    public class TXAP_PCD9Model
    {
        //
        // One copy of PCD9 data per model.
        //

        TXAP_PCD9 _rec;

        //
        // Provide access to underlying raw record, used by the services layer when performing updates.
        //

        internal ref TXAP_PCD9 UnderlyingRecord => ref _rec;

        //
        // Constructor.
        //

        internal TXAP_PCD9Model(uint rrn, TXAP_PCD9 rec)
        {
            // The record is held in this model's own field, and UnderlyingRecord returns a
            // reference to this same field, so setters change what the services layer writes back.
            _rec = rec;
            // The record number is fixed at construction and has no setter.
            RandomRecordNumber = rrn;
        }

        //
        // Propertise...
        //

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Des, Code and Sp1 are unpadded on read and left-justified on write into their fixed
        /// width.
        /// </summary>
        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public string Code
        {
            get => Text.ToStringUnpadded(_rec.Code);
            set => Text.ToTextLeftJustified(value, _rec.Code);
        }

        /// <summary>
        /// Type is passed through as one byte, with no check here on its value.
        /// </summary>
        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

    }
}
