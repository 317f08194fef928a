/*
 * Holds one TXAP_PCD1 payroll record and its record number, exposing the record's members as
 * properties. The members match TXAP_PCD0Model except that there are seven flags, Fb1_0 to Fb1_6.
 * Text members go through Text.ToStringUnpadded and Text.ToTextLeftJustified. Byte, ushort and
 * bool members pass straight through. Mult is returned as the record's Span<byte>.
 * UnderlyingRecord gives the services layer a reference to the same _rec the setters change.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    //
    // Model for reading and writing TXAP_PCD1.
    //

    public class TXAP_PCD1Model
    {
        //
        // One copy of PCD1 data per model.
        //

        TXAP_PCD1 _rec;

        //
        // Provide access to underlying raw record, used by the services layer when performing updates.
        //

        internal ref TXAP_PCD1 UnderlyingRecord => ref _rec;

        //
        // Constructor.
        //

        internal TXAP_PCD1Model(uint rrn, TXAP_PCD1 rec)
        {
            _rec = rec;
            // The record number cannot change after construction.
            RandomRecordNumber = rrn;
        }

        //
        // Propertise...
        //

        public uint RandomRecordNumber { get; }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            // Des is converted on every read, and each write goes into the record's own field.
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public string Code
        {
            get => Text.ToStringUnpadded(_rec.Code);
            set => Text.ToTextLeftJustified(value, _rec.Code);
        }

        public byte Type
        {
            get => _rec.Type;
            // Type and Calcm store any byte without validation.
            set => _rec.Type = value;
        }

        public byte Calcm
        {
            get => _rec.Calcm;
            set => _rec.Calcm = value;
        }

        /// <summary>
        /// Mult is exposed as raw bytes taken from the record.
        /// </summary>
        public Span<byte> Mult => _rec.Mult;

        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            // The flags Fb1_0 to Fb1_6 each map to their own record member, and there is no Fb1_7
            // here.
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

        public ushort Nomac
        {
            get => _rec.Nomac;
            // Nomac accepts any ushort from 0 to 65535 unchecked.
            set => _rec.Nomac = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
