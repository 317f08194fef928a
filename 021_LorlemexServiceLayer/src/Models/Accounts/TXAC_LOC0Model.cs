/*
 * Wraps one Ent.TXAC_LOC0 record together with the record number it was read under, and exposes
 * each record member as a public property. Numeric and flag properties read and write the private
 * _rec field directly and check nothing. Text properties convert between the stored field and a
 * .NET string through the Text helpers. Byte-array members come out as spans. Because every setter
 * edits _rec, code in the assembly that later reads UnderlyingRecord sees each change made through
 * the properties.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Ent = Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_LOC0Model
    {
        /// <summary>
        /// The constructor is internal, so only this assembly creates models. The rrn is fixed
        /// here, and no member changes it afterwards.
        /// </summary>
        internal TXAC_LOC0Model(uint rrn, Ent.TXAC_LOC0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        /// <summary>
        /// Returns a reference to the _rec field itself rather than its value. A caller can read
        /// the edited record through it, or overwrite it wholesale, and the model then holds
        /// whatever the caller wrote.
        /// </summary>
        internal ref Ent.TXAC_LOC0 UnderlyingRecord => ref _rec;
        private Ent.TXAC_LOC0 _rec;

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// The getter strips padding through ToStringUnpadded. The setter passes the new string and
        /// the stored Des field to ToTextLeftJustified. It assigns nothing back, so that helper
        /// must fill the field in place.
        /// </summary>
        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public byte Typ { get => _rec.Typ; set => _rec.Typ = value; }
        /// <summary>
        /// Fb1_0 to Fb1_7 are eight separate bool properties, each forwarding to the record member
        /// of the same name. The model applies no masking, so the record type decides how they map
        /// to stored bits. The Fb2, Fb3 and Fb4 groups work the same way.
        /// </summary>
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2 = value; }
        public bool Fb1_3 { get => _rec.Fb1_3; set => _rec.Fb1_3 = value; }
        public bool Fb1_4 { get => _rec.Fb1_4; set => _rec.Fb1_4 = value; }
        public bool Fb1_5 { get => _rec.Fb1_5; set => _rec.Fb1_5 = value; }
        public bool Fb1_6 { get => _rec.Fb1_6; set => _rec.Fb1_6 = value; }
        public bool Fb1_7 { get => _rec.Fb1_7; set => _rec.Fb1_7 = value; }
        /// <summary>
        /// Plain forwarding: any uint, including zero, is stored as given, with no range check or
        /// check against other members.
        /// </summary>
        public uint Del { get => _rec.Del; set => _rec.Del = value; }
        public byte Aloc { get => _rec.Aloc; set => _rec.Aloc = value; }
        public uint Gfkid { get => _rec.Gfkid; set => _rec.Gfkid = value; }
        public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0 = value; }
        public bool Fb2_1 { get => _rec.Fb2_1; set => _rec.Fb2_1 = value; }
        public bool Fb2_2 { get => _rec.Fb2_2; set => _rec.Fb2_2 = value; }
        public bool Fb2_3 { get => _rec.Fb2_3; set => _rec.Fb2_3 = value; }
        public bool Fb2_4 { get => _rec.Fb2_4; set => _rec.Fb2_4 = value; }
        public bool Fb2_5 { get => _rec.Fb2_5; set => _rec.Fb2_5 = value; }
        public bool Fb2_6 { get => _rec.Fb2_6; set => _rec.Fb2_6 = value; }
        public bool Fb2_7 { get => _rec.Fb2_7; set => _rec.Fb2_7 = value; }
        /// <summary>
        /// Get-only span over the record's Otim member. Callers change the bytes by writing into
        /// the span rather than by assignment. Its length comes from the record, and indexing past
        /// it throws IndexOutOfRangeException, as for any span.
        /// </summary>
        public Span<byte> Otim => _rec.Otim;
        public ushort Cno { get => _rec.Cno; set => _rec.Cno = value; }
        /// <summary>
        /// Minm and Maxm are exposed the same way as Otim, so writes go to whatever storage the
        /// record's members return.
        /// </summary>
        public Span<byte> Minm => _rec.Minm;
        public Span<byte> Maxm => _rec.Maxm;
        public byte Fsptype { get => _rec.Fsptype; set => _rec.Fsptype = value; }
        public byte Fsppln { get => _rec.Fsppln; set => _rec.Fsppln = value; }
        public uint Fspsup { get => _rec.Fspsup; set => _rec.Fspsup = value; }
        public bool Fb3_0 { get => _rec.Fb3_0; set => _rec.Fb3_0 = value; }
        public bool Fb3_1 { get => _rec.Fb3_1; set => _rec.Fb3_1 = value; }
        public bool Fb3_2 { get => _rec.Fb3_2; set => _rec.Fb3_2 = value; }
        public bool Fb3_3 { get => _rec.Fb3_3; set => _rec.Fb3_3 = value; }
        public bool Fb3_4 { get => _rec.Fb3_4; set => _rec.Fb3_4 = value; }
        public bool Fb3_5 { get => _rec.Fb3_5; set => _rec.Fb3_5 = value; }
        public bool Fb3_6 { get => _rec.Fb3_6; set => _rec.Fb3_6 = value; }
        public bool Fb3_7 { get => _rec.Fb3_7; set => _rec.Fb3_7 = value; }
        public byte Vrf { get => _rec.Vrf; set => _rec.Vrf = value; }
        public byte Release_mode { get => _rec.Release_mode; set => _rec.Release_mode = value; }
        public byte Intransloc { get => _rec.Intransloc; set => _rec.Intransloc = value; }

        /// <summary>
        /// Edes uses the same unpad-on-read and left-justify-on-write conversion as Des.
        /// </summary>
        public string Edes
        {
            get => Text.ToStringUnpadded(_rec.Edes);
            set => Text.ToTextLeftJustified(value, _rec.Edes);
        }

        public byte Tovatadj { get => _rec.Tovatadj; set => _rec.Tovatadj = value; }
        public byte Tivatadj { get => _rec.Tivatadj; set => _rec.Tivatadj = value; }

        /// <summary>
        /// Defbin and Apbin each convert independently; setting one leaves the other unchanged.
        /// </summary>
        public string Defbin
        {
            get => Text.ToStringUnpadded(_rec.Defbin);
            set => Text.ToTextLeftJustified(value, _rec.Defbin);
        }

        public string Apbin
        {
            get => Text.ToStringUnpadded(_rec.Apbin);
            set => Text.ToTextLeftJustified(value, _rec.Apbin);
        }

        public bool Fb4_0 { get => _rec.Fb4_0; set => _rec.Fb4_0 = value; }
        public bool Fb4_1 { get => _rec.Fb4_1; set => _rec.Fb4_1 = value; }
        public bool Fb4_2 { get => _rec.Fb4_2; set => _rec.Fb4_2 = value; }
        public bool Fb4_3 { get => _rec.Fb4_3; set => _rec.Fb4_3 = value; }
        public bool Fb4_4 { get => _rec.Fb4_4; set => _rec.Fb4_4 = value; }
        public bool Fb4_5 { get => _rec.Fb4_5; set => _rec.Fb4_5 = value; }
        public bool Fb4_6 { get => _rec.Fb4_6; set => _rec.Fb4_6 = value; }
        public bool Fb4_7 { get => _rec.Fb4_7; set => _rec.Fb4_7 = value; }
        public byte Cfh_sln { get => _rec.Cfh_sln; set => _rec.Cfh_sln = value; }
        public uint Cfh_cus { get => _rec.Cfh_cus; set => _rec.Cfh_cus = value; }
        /// <summary>
        /// Db_min and Db_max are set independently, with no check between the two values.
        /// </summary>
        public ushort Db_min { get => _rec.Db_min; set => _rec.Db_min = value; }
        public ushort Db_max { get => _rec.Db_max; set => _rec.Db_max = value; }
        public byte Dbct { get => _rec.Dbct; set => _rec.Dbct = value; }
        public byte Oepdb { get => _rec.Oepdb; set => _rec.Oepdb = value; }
        public byte Pcp { get => _rec.Pcp; set => _rec.Pcp = value; }
        public byte Burt { get => _rec.Burt; set => _rec.Burt = value; }
        public byte Sbs { get => _rec.Sbs; set => _rec.Sbs = value; }
        public byte Pkexit_so { get => _rec.Pkexit_so; set => _rec.Pkexit_so = value; }
        public byte Pkexit_replen { get => _rec.Pkexit_replen; set => _rec.Pkexit_replen = value; }
        public byte Pkexit_dre { get => _rec.Pkexit_dre; set => _rec.Pkexit_dre = value; }
        public byte Pkexit_pnd { get => _rec.Pkexit_pnd; set => _rec.Pkexit_pnd = value; }
        /// <summary>
        /// Fb5_0 is the only flag in its group that the model exposes.
        /// </summary>
        public bool Fb5_0 { get => _rec.Fb5_0; set => _rec.Fb5_0 = value; }

        /// <summary>
        /// Sp1 is converted like the other text members. An empty or shorter string is still handed
        /// to ToTextLeftJustified along with the full field.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
