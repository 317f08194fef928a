/*
 * Holds one TXAP_PCD0 payroll record and its record number, exposing the record's members as
 * properties. Des, Code and Sp1 convert between strings and the record's text fields through the
 * Text helpers. Type, Calcm, Nomac and the eight flags Fb1_0 to Fb1_7 read and write record
 * members directly. Mult is returned as the record's own Span<byte>. All setters change _rec,
 * which UnderlyingRecord exposes by reference to the services layer for updates.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    //
    // Model for reading and writing TXAP_PCD0.
    //

    public class TXAP_PCD0Model
    {
        //
        // One copy of PCD0 data per model.
        //

        TXAP_PCD0 _rec;

        //
        // Provide access to underlying raw record, used by the services layer when performing updates.
        //

        internal ref TXAP_PCD0 UnderlyingRecord => ref _rec;

        //
        // Constructor.
        //

        internal TXAP_PCD0Model(uint rrn, TXAP_PCD0 rec)
        {
            _rec = rec;
            // The record number is fixed here, since RandomRecordNumber has no setter.
            RandomRecordNumber = rrn;
        }

        //
        // Propertise...
        //

        public uint RandomRecordNumber { get; }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public string Code
        {
            get => Text.ToStringUnpadded(_rec.Code);
            // Code is written left-justified into its field, the same way as Des.
            set => Text.ToTextLeftJustified(value, _rec.Code);
        }

        public byte Type
        {
            get => _rec.Type;
            // Type and Calcm are single bytes that are passed through unchecked, so any value from
            // 0 to 255 is stored.
            set => _rec.Type = value;
        }

        public byte Calcm
        {
            get => _rec.Calcm;
            set => _rec.Calcm = value;
        }

        /// <summary>
        /// Mult stays as raw bytes, with no numeric conversion in the model.
        /// </summary>
        public Span<byte> Mult => _rec.Mult;

        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            // Each of the eight flags reads and writes its own record member, so setting one does
            // not touch the others.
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

        public ushort Nomac
        {
            get => _rec.Nomac;
            // Nomac is a ushort; any value from 0 to 65535 is accepted as given.
            set => _rec.Nomac = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
