/*
 * Exposes one Accounts TXAC_URL14 record to callers outside the assembly as a mutable object. An
 * internal constructor pairs the record with its record number. Each property then reads and
 * writes the held record's field of the same name: numeric, flag and Date2 values directly, and
 * text fields through the Kernel Text helpers. Internal code can reach or swap the whole record
 * through UnderlyingRecord.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL14 (Art Org) for use by external entities.
    /// </summary>
    public class TXAC_URL14Model
    {
        private Entities.Accounts.TXAC_URL14 _rec;
        /// <summary>
        /// Returns a reference to the field itself, so assigning through it replaces the record
        /// that every property below reads and writes.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL14 UnderlyingRecord => ref _rec;

        internal TXAC_URL14Model(uint rrn, Entities.Accounts.TXAC_URL14 rec)
        {
            _rec = rec;
            // Kept apart from the record, so no property setter changes it after construction.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public ushort Lang { get => _rec.Lang; set => _rec.Lang = value; }
        public byte Sln { get => _rec.Sln; set => _rec.Sln = value; }
        public uint Suid { get => _rec.Suid; set => _rec.Suid = value; }
        public uint Buid { get => _rec.Buid; set => _rec.Buid = value; }
        public bool Flg1_0 { get => _rec.Flg1_0; set => _rec.Flg1_0 = value; }
        public bool Flg1_1 { get => _rec.Flg1_1; set => _rec.Flg1_1 = value; }
        public bool Flg1_2 { get => _rec.Flg1_2; set => _rec.Flg1_2 = value; }
        public bool Flg1_3 { get => _rec.Flg1_3; set => _rec.Flg1_3 = value; }
        public uint Image { get => _rec.Image; set => _rec.Image = value; }
        /// <summary>
        /// Text fields are read through ToStringUnpadded. On set, the result of ToTextLeftJustified
        /// is not assigned back, so the change reaches the record only through the field object
        /// passed to it.
        /// </summary>
        public string Alt { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Alt); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Alt); }
        public string Link { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Link); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Link); }
        public string Dsc { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Dsc); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Dsc); }
        public byte Itype { get => _rec.Itype; set => _rec.Itype = value; }
        public uint Sort { get => _rec.Sort; set => _rec.Sort = value; }
        public ushort Agrp { get => _rec.Agrp; set => _rec.Agrp = value; }
        public Kernel.Datatypes.Date2 Sdat { get => _rec.Sdat; set => _rec.Sdat = value; }
        public Kernel.Datatypes.Date2 Edat { get => _rec.Edat; set => _rec.Edat = value; }
        public byte Sp1 { get => _rec.Sp1; set => _rec.Sp1 = value; }
    }
}
