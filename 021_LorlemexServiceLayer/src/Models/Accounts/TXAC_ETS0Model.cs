#region Auto-generated file: %FileName%
//
// You may freely edit this file, but make sure not to change the class name
//
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// TXAC_ETS0Model holds one TXAC_ETS0 record and the record number it was built with, and shows
    /// the record's fields as properties. String properties go through the Text helpers in both
    /// directions. Byte blocks come back as Span&lt;byte&gt;. Every other property reads and writes
    /// its field directly, with no range or format check.
    /// </summary>
    public class TXAC_ETS0Model
    {
        /// <summary>
        /// The one record that every property reads and writes; the constructor sets it, and
        /// UnderlyingRecord hands it out by reference.
        /// </summary>
        private TXAC_ETS0 _rec;

        /// <summary>
        /// Returns a reference to the field rather than its value, so code in this assembly can
        /// change or replace the whole record, and the properties then show the new contents.
        /// RandomRecordNumber is separate and does not follow such a change.
        /// </summary>
        internal ref TXAC_ETS0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only code in this assembly can build a model; the record number and the
        /// record are stored as given, with no check on either.
        /// </summary>
        internal TXAC_ETS0Model(uint rrn, TXAC_ETS0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
    
        /// <summary>
        /// Set only in the constructor, so it stays the same for the model's lifetime even if the
        /// record behind it is replaced.
        /// </summary>
        public uint RandomRecordNumber { get; }
    
        /// <summary>
        /// A raw byte, so any value from 0 to 255 is accepted on set.
        /// </summary>
        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }
        public string Oldaccno
        {
            // The getter gives the stored field to Text.ToStringUnpadded. The setter assigns
            // nothing here: it passes the new value and the field to Text.ToTextLeftJustified,
            // which does the write. The other string properties in this class use the same pair of
            // calls.
            get => Text.ToStringUnpadded(_rec.Oldaccno);
            set => Text.ToTextLeftJustified(value, _rec.Oldaccno);
        }
        public string Docrf
        {
            get => Text.ToStringUnpadded(_rec.Docrf);
            set => Text.ToTextLeftJustified(value, _rec.Docrf);
        }
        public string Com
        {
            get => Text.ToStringUnpadded(_rec.Com);
            set => Text.ToTextLeftJustified(value, _rec.Com);
        }
        public string Codis
        {
            get => Text.ToStringUnpadded(_rec.Codis);
            set => Text.ToTextLeftJustified(value, _rec.Codis);
        }
        public byte Xcodis3
        {
            get => _rec.Xcodis3;
            set => _rec.Xcodis3 = value;
        }
        public string Docref
        {
            get => Text.ToStringUnpadded(_rec.Docref);
            set => Text.ToTextLeftJustified(value, _rec.Docref);
        }
        /// <summary>
        /// There is no setter, so callers change these bytes, if at all, through the returned span;
        /// Mass and Sup below work the same way.
        /// </summary>
        public Span<byte> Value => _rec.Value;

        public string Dtc
        {
            get => Text.ToStringUnpadded(_rec.Dtc);
            set => Text.ToTextLeftJustified(value, _rec.Dtc);
        }
        public byte Notc
        {
            get => _rec.Notc;
            set => _rec.Notc = value;
        }
        public Span<byte> Mass => _rec.Mass;

        public Span<byte> Sup => _rec.Sup;

        public string Eccc
        {
            get => Text.ToStringUnpadded(_rec.Eccc);
            set => Text.ToTextLeftJustified(value, _rec.Eccc);
        }
        public byte Xmot
        {
            get => _rec.Xmot;
            set => _rec.Xmot = value;
        }
        public string Coo
        {
            get => Text.ToStringUnpadded(_rec.Coo);
            set => Text.ToTextLeftJustified(value, _rec.Coo);
        }
        public string Cmmnt
        {
            get => Text.ToStringUnpadded(_rec.Cmmnt);
            set => Text.ToTextLeftJustified(value, _rec.Cmmnt);
        }
        /// <summary>
        /// Date2 values pass straight through in both directions; Datla does the same.
        /// </summary>
        public Date2 Datot
        {
            get => _rec.Datot;
            set => _rec.Datot = value;
        }
        public Date2 Datla
        {
            get => _rec.Datla;
            set => _rec.Datla = value;
        }
        public string Name
        {
            get => Text.ToStringUnpadded(_rec.Name);
            set => Text.ToTextLeftJustified(value, _rec.Name);
        }
        public string Vatno
        {
            get => Text.ToStringUnpadded(_rec.Vatno);
            set => Text.ToTextLeftJustified(value, _rec.Vatno);
        }
        /// <summary>
        /// Perno, Yerno and Ledno are single bytes stored exactly as set, so nothing ties them to
        /// each other.
        /// </summary>
        public byte Perno
        {
            get => _rec.Perno;
            set => _rec.Perno = value;
        }
        public byte Yerno
        {
            get => _rec.Yerno;
            set => _rec.Yerno = value;
        }
        public byte Ledno
        {
            get => _rec.Ledno;
            set => _rec.Ledno = value;
        }
        /// <summary>
        /// Acno and Tuid are uint values with no check, so zero and the full uint range are
        /// accepted.
        /// </summary>
        public uint Acno
        {
            get => _rec.Acno;
            set => _rec.Acno = value;
        }
        public uint Tuid
        {
            get => _rec.Tuid;
            set => _rec.Tuid = value;
        }
        /// <summary>
        /// The five Fb1_ flags are separate bool members of the record; each one is read and
        /// written on its own, without touching the others.
        /// </summary>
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

        /// <summary>
        /// Vrf and Loc are raw bytes like Type and pass through unchanged.
        /// </summary>
        public byte Vrf
        {
            get => _rec.Vrf;
            set => _rec.Vrf = value;
        }
        public byte Loc
        {
            get => _rec.Loc;
            set => _rec.Loc = value;
        }
    }
}
#endregion
