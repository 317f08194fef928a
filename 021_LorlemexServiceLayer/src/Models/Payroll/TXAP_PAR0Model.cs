/*
 * Wraps one TXAP_PAR0 record with its record number in the same way as TXAP_EPD0Model. Properties
 * read and write the _rec field directly, text fields go through the Text helpers, and Holys and
 * Npvar are exposed as raw Span<byte>. Text fields here are written by two different helpers, so
 * the choice of helper for each field matters when editing.
 */
using Text = Lorlemex.Kernel.Datatypes.Text;
using Date2 = Lorlemex.Kernel.Datatypes.Date2;
using System;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    /// <summary>
    /// Only the internal constructor creates it, and UnderlyingRecord returns a reference to _rec,
    /// so code in this assembly can replace the whole record while RandomRecordNumber keeps the
    /// value it was built with.
    /// </summary>
    public class TXAP_PAR0Model
    {
        private TXAP_PAR0 _rec;
        internal ref TXAP_PAR0 UnderlyingRecord => ref _rec;

        internal TXAP_PAR0Model(uint rrn, TXAP_PAR0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Cper
        {
            get => Text.ToStringUnpadded(_rec.Cper);
            set => Text.ToTextLeftJustified(value, _rec.Cper);
        }
        public byte Paysp
        {
            get => _rec.Paysp;
            set => _rec.Paysp = value;
        }
        public byte Cheqp
        {
            get => _rec.Cheqp;
            set => _rec.Cheqp = value;
        }
        public byte Crtrp
        {
            get => _rec.Crtrp;
            set => _rec.Crtrp = value;
        }
        public byte Yrend
        {
            get => _rec.Yrend;
            set => _rec.Yrend = value;
        }
        public byte Cheqs
        {
            get => _rec.Cheqs;
            set => _rec.Cheqs = value;
        }
        public byte Crtrf
        {
            get => _rec.Crtrf;
            set => _rec.Crtrf = value;
        }
        public byte Netpy
        {
            get => _rec.Netpy;
            set => _rec.Netpy = value;
        }
        public byte Gross
        {
            get => _rec.Gross;
            set => _rec.Gross = value;
        }
        public string Taxyr
        {
            get => Text.ToStringUnpadded(_rec.Taxyr);
            // Taxyr is the only string property in this class written with ToTextRightJustified;
            // Cper, Sp1, Sp2 and Sp3 use ToTextLeftJustified. Moving a property from one group to
            // the other changes how its text is laid out in the record.
            set => Text.ToTextRightJustified(value, _rec.Taxyr);
        }
        /// <summary>
        /// Pedte, Prevp, Preve and Pmtdate, and Paydt further down, are Date2 values stored and
        /// returned unchanged, with no check on their order or range.
        /// </summary>
        public Date2 Pedte
        {
            get => _rec.Pedte;
            set => _rec.Pedte = value;
        }
        public Date2 Prevp
        {
            get => _rec.Prevp;
            set => _rec.Prevp = value;
        }
        public Date2 Preve
        {
            get => _rec.Preve;
            set => _rec.Preve = value;
        }
        public Date2 Pmtdate
        {
            get => _rec.Pmtdate;
            set => _rec.Pmtdate = value;
        }
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        public byte Negpy
        {
            get => _rec.Negpy;
            set => _rec.Negpy = value;
        }
        public byte Payst
        {
            get => _rec.Payst;
            set => _rec.Payst = value;
        }
        /// <summary>
        /// Holys has no setter, so writing into the returned span is the only way to change these
        /// bytes, and nothing in this class interprets them.
        /// </summary>
        public Span<byte> Holys => _rec.Holys;
        public Date2 Paydt
        {
            get => _rec.Paydt;
            set => _rec.Paydt = value;
        }
        public byte Chqfm
        {
            get => _rec.Chqfm;
            set => _rec.Chqfm = value;
        }
        public Boolean Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        public Boolean Fb1_1
        {
            get => _rec.Fb1_1;
            set => _rec.Fb1_1 = value;
        }
        /// <summary>
        /// The Flag_ group, like Fb1_0 and Fb1_1, maps each Boolean directly to the record field of
        /// the same name.
        /// </summary>
        public Boolean Flag_0
        {
            get => _rec.Flag_0;
            set => _rec.Flag_0 = value;
        }
        public Boolean Flag_1
        {
            get => _rec.Flag_1;
            set => _rec.Flag_1 = value;
        }
        public Boolean Flag_2
        {
            get => _rec.Flag_2;
            set => _rec.Flag_2 = value;
        }
        public Boolean Flag_3
        {
            get => _rec.Flag_3;
            set => _rec.Flag_3 = value;
        }
        public Boolean Flag_4
        {
            get => _rec.Flag_4;
            set => _rec.Flag_4 = value;
        }
        public Boolean Flag_5
        {
            get => _rec.Flag_5;
            set => _rec.Flag_5 = value;
        }
        public Boolean Flag_6
        {
            get => _rec.Flag_6;
            set => _rec.Flag_6 = value;
        }
        public Boolean Flag_7
        {
            get => _rec.Flag_7;
            set => _rec.Flag_7 = value;
        }
        public Span<byte> Npvar => _rec.Npvar;
        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }
        /// <summary>
        /// Niea, Payca, Banka and Pnila are ushort fields, so they accept 0 to 65535 with no check
        /// in this class.
        /// </summary>
        public ushort Niea
        {
            get => _rec.Niea;
            set => _rec.Niea = value;
        }
        public ushort Payca
        {
            get => _rec.Payca;
            set => _rec.Payca = value;
        }
        public ushort Banka
        {
            get => _rec.Banka;
            set => _rec.Banka = value;
        }
        public ushort Pnila
        {
            get => _rec.Pnila;
            set => _rec.Pnila = value;
        }
        /// <summary>
        /// Sp3 ends the class; like Sp1 and Sp2, it is read with ToStringUnpadded and written with
        /// ToTextLeftJustified.
        /// </summary>
        public string Sp3
        {
            get => Text.ToStringUnpadded(_rec.Sp3);
            set => Text.ToTextLeftJustified(value, _rec.Sp3);
        }
    }
}
