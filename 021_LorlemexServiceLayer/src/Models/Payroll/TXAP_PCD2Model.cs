/*
 * Holds one TXAP_PCD2 payroll record and its record number, exposing the record's members as
 * properties. Des, Code, Scono and Sp1 convert through the Text helpers and are written
 * left-justified. Type, Calcm, the dates Scdte and Stdte, the flags Flag_0 to Flag_4 and the
 * ushorts Nomea, Nomla and Sacde are assigned directly. Pretx and Eepr through Maxpy are returned
 * as the record's own Span<byte> members. UnderlyingRecord exposes the same _rec by reference for
 * updates.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    //
    // Model for reading and writing TXAP_PCD2.
    //

    public class TXAP_PCD2Model
    {
        //
        // One copy of PCD2 data per model.
        //

        TXAP_PCD2 _rec;

        //
        // Provide access to underlying raw record, used by the services layer when performing updates.
        //

        internal ref TXAP_PCD2 UnderlyingRecord => ref _rec;

        //
        // Constructor.
        //

        internal TXAP_PCD2Model(uint rrn, TXAP_PCD2 rec)
        {
            _rec = rec;
            // RandomRecordNumber is get-only, so the model stays tied to this number.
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
            set => Text.ToTextLeftJustified(value, _rec.Code);
        }

        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }

        /// <summary>
        /// Pretx sits between Type and Calcm in the property order and, like the other byte-span
        /// members, is not converted.
        /// </summary>
        public Span<byte> Pretx => _rec.Pretx;

        public byte Calcm
        {
            get => _rec.Calcm;
            set => _rec.Calcm = value;
        }

        /// <summary>
        /// Eepr, Erpr, Eefrc, Erfrc and Maxpy are all left as raw bytes, so the caller handles
        /// their layout.
        /// </summary>
        public Span<byte> Eepr => _rec.Eepr;

        public Span<byte> Erpr => _rec.Erpr;

        public Span<byte> Eefrc => _rec.Eefrc;

        public Span<byte> Erfrc => _rec.Erfrc;

        public Span<byte> Maxpy => _rec.Maxpy;

        public string Scono
        {
            get => Text.ToStringUnpadded(_rec.Scono);
            // Scono is a text field, so it uses the same Text helpers as Des and Code.
            set => Text.ToTextLeftJustified(value, _rec.Scono);
        }

        public Date2 Scdte
        {
            get => _rec.Scdte;
            // Date2 values are copied in and out as whole values, with no checks between Scdte and
            // Stdte.
            set => _rec.Scdte = value;
        }

        public Date2 Stdte
        {
            get => _rec.Stdte;
            set => _rec.Stdte = value;
        }

        public bool Flag_0
        {
            // The five flags Flag_0 to Flag_4 each read and write their own record member.
            get => _rec.Flag_0;
            set => _rec.Flag_0 = value;
        }

        public bool Flag_1
        {
            get => _rec.Flag_1;
            set => _rec.Flag_1 = value;
        }

        public bool Flag_2
        {
            get => _rec.Flag_2;
            set => _rec.Flag_2 = value;
        }

        public bool Flag_3
        {
            get => _rec.Flag_3;
            set => _rec.Flag_3 = value;
        }

        public bool Flag_4
        {
            get => _rec.Flag_4;
            set => _rec.Flag_4 = value;
        }

        public ushort Nomea
        {
            get => _rec.Nomea;
            // Nomea, Nomla and Sacde take any ushort from 0 to 65535 without validation.
            set => _rec.Nomea = value;
        }

        public ushort Nomla
        {
            get => _rec.Nomla;
            set => _rec.Nomla = value;
        }

        public ushort Sacde
        {
            get => _rec.Sacde;
            set => _rec.Sacde = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
