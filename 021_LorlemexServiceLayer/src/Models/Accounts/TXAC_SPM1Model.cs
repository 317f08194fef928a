/*
 * Wraps one Entities.TXAC_SPM1 record with its record number and exposes every field as a property
 * over the record. Nothing is cached or checked: bytes, ushorts, uints, bools, Date2 and Clock
 * values pass straight through. Text fields are converted by the Text helpers on each access.
 * Span-typed fields are returned for editing in place. Fields of the record's nested member u
 * appear under a U_ prefix.
 */
using System;
using System.Runtime.CompilerServices;

using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager;
using Lorlemex.Parameters;


namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Entities = Lorlemex.ServiceLayer.Entities.Accounts;
    public class TXAC_SPM1Model
    {
        private Entities.TXAC_SPM1 _rec;
        /// <summary>
        /// Gives same-assembly code a reference to the record field itself; assigning through it
        /// swaps the record every property reads from.
        /// </summary>
        internal ref Entities.TXAC_SPM1 UnderlyingRecord => ref _rec;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the model; rrn
        /// becomes RandomRecordNumber and never changes after that.
        /// </summary>
        internal TXAC_SPM1Model(uint rrn, Entities.TXAC_SPM1 rec) { _rec = rec; RandomRecordNumber = rrn; }

        /// <summary>The nominal record RRN.</summary>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Byte properties hold 0 to 255. Because the setter takes a byte, a wider value must be
        /// narrowed by the caller before it gets here.
        /// </summary>
        public byte Per { get => _rec.Per; set => _rec.Per = value; }
        public byte Yr { get => _rec.Yr; set => _rec.Yr = value; }
        public byte Rtp { get => _rec.Rtp; set => _rec.Rtp = value; }
        public byte Typ { get => _rec.Typ; set => _rec.Typ = value; }
        /// <summary>
        /// Rrn is a record field a caller can set freely; changing it has no effect on
        /// RandomRecordNumber.
        /// </summary>
        public uint Rrn { get => _rec.Rrn; set => _rec.Rrn = value; }
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        public ushort Ocsn { get => _rec.Ocsn; set => _rec.Ocsn = value; }
        public byte Cln { get => _rec.Cln; set => _rec.Cln = value; }
        public byte Dms { get => _rec.Dms; set => _rec.Dms = value; }
        /// <summary>
        /// Sp1 is a single byte in this record, not text as in the sibling models, so it skips the
        /// Text conversion.
        /// </summary>
        public byte Sp1 { get => _rec.Sp1; set => _rec.Sp1 = value; }
        public byte Dep { get => _rec.Dep; set => _rec.Dep = value; }
        public byte Ccc { get => _rec.Ccc; set => _rec.Ccc = value; }
        public byte Csg { get => _rec.Csg; set => _rec.Csg = value; }
        public byte Osc { get => _rec.Osc; set => _rec.Osc = value; }
        public byte Ngc { get => _rec.Ngc; set => _rec.Ngc = value; }
        public byte Loc { get => _rec.Loc; set => _rec.Loc = value; }
        /// <summary>
        /// Each Fb property reads or writes one bool member of the record. The set exposed here
        /// follows the members listed, not a full run of numbers in each group.
        /// </summary>
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2 = value; }
        public bool Fb1_3 { get => _rec.Fb1_3; set => _rec.Fb1_3 = value; }
        public bool Fb1_4 { get => _rec.Fb1_4; set => _rec.Fb1_4 = value; }
        public bool Fb1_5 { get => _rec.Fb1_5; set => _rec.Fb1_5 = value; }
        public bool Fb1_6 { get => _rec.Fb1_6; set => _rec.Fb1_6 = value; }
        public bool Fb1_7 { get => _rec.Fb1_7; set => _rec.Fb1_7 = value; }
        public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0 = value; }
        public bool Fb2_1 { get => _rec.Fb2_1; set => _rec.Fb2_1 = value; }
        public bool Fb2_2 { get => _rec.Fb2_2; set => _rec.Fb2_2 = value; }
        public bool Fb2_3 { get => _rec.Fb2_3; set => _rec.Fb2_3 = value; }
        public bool Fb2_4 { get => _rec.Fb2_4; set => _rec.Fb2_4 = value; }
        public bool Fb2_6 { get => _rec.Fb2_6; set => _rec.Fb2_6 = value; }
        public bool Fb3_0 { get => _rec.Fb3_0; set => _rec.Fb3_0 = value; }
        public bool Fb3_1 { get => _rec.Fb3_1; set => _rec.Fb3_1 = value; }
        public bool Fb3_2 { get => _rec.Fb3_2; set => _rec.Fb3_2 = value; }
        public bool Fb3_4 { get => _rec.Fb3_4; set => _rec.Fb3_4 = value; }
        public bool Fb3_5 { get => _rec.Fb3_5; set => _rec.Fb3_5 = value; }
        public bool Fb3_6 { get => _rec.Fb3_6; set => _rec.Fb3_6 = value; }
        public bool Fb3_7 { get => _rec.Fb3_7; set => _rec.Fb3_7 = value; }
        /// <summary>
        /// These Span&lt;byte&gt; members have no setter. Writing into the span is the only way to
        /// change them through the model, and each get returns the record's span afresh.
        /// </summary>
        public System.Span<byte> Exr => _rec.Exr;
        public System.Span<byte> Net => _rec.Net;
        public System.Span<byte> Vat => _rec.Vat;
        public System.Span<byte> Cos => _rec.Cos;
        public System.Span<byte> Crc => _rec.Crc;
        public System.Span<byte> Cdt => _rec.Cdt;
        public System.Span<byte> Sda => _rec.Sda;
        public byte Dpd { get => _rec.Dpd; set => _rec.Dpd = value; }
        public System.Span<byte> Sdr => _rec.Sdr;
        public byte Pay { get => _rec.Pay; set => _rec.Pay = value; }
        /// <summary>
        /// Dat and Odt store a whole Date2 value with no conversion or range check here.
        /// </summary>
        public Date2 Dat { get => _rec.Dat; set => _rec.Dat = value; }
        public Date2 Odt { get => _rec.Odt; set => _rec.Odt = value; }
        public System.Span<byte> Bno => _rec.Bno;
        /// <summary>
        /// Each get returns a new string from the field, so editing that string leaves the record
        /// as it was. Each set hands the value to ToTextLeftJustified together with the record's
        /// field, and that call writes it into the field.
        /// </summary>
        public string Drf { get => Text.ToStringUnpadded(_rec.Drf); set => Text.ToTextLeftJustified(value, _rec.Drf); }
        public string Orf { get => Text.ToStringUnpadded(_rec.Orf); set => Text.ToTextLeftJustified(value, _rec.Orf); }
        public string Intrf { get => Text.ToStringUnpadded(_rec.Intrf); set => Text.ToTextLeftJustified(value, _rec.Intrf); }
        public string Ono { get => Text.ToStringUnpadded(_rec.Ono); set => Text.ToTextLeftJustified(value, _rec.Ono); }
        public string Des { get => Text.ToStringUnpadded(_rec.Des); set => Text.ToTextLeftJustified(value, _rec.Des); }
        public string Vno { get => Text.ToStringUnpadded(_rec.Vno); set => Text.ToTextLeftJustified(value, _rec.Vno); }
        /// <summary>
        /// U_Job and U_Sclk read and write through the nested member u, so they touch _rec.u and
        /// not a top-level field.
        /// </summary>
        public string U_Job { get => Text.ToStringUnpadded(_rec.u.Job); set => Text.ToTextLeftJustified(value, _rec.u.Job); }
        public Clock U_Sclk { get => _rec.u.Sclk; set => _rec.u.Sclk = value; }
        public System.Span<byte> Coc => _rec.Coc;
        public byte Notc { get => _rec.Notc; set => _rec.Notc = value; }
        public string Con { get => Text.ToStringUnpadded(_rec.Con); set => Text.ToTextLeftJustified(value, _rec.Con); }
        public string Adv { get => Text.ToStringUnpadded(_rec.Adv); set => Text.ToTextLeftJustified(value, _rec.Adv); }
        /// <summary>
        /// Ushort properties such as Oinvto, Odelto and Route accept 0 to 65535.
        /// </summary>
        public ushort Oinvto { get => _rec.Oinvto; set => _rec.Oinvto = value; }
        public ushort Odelto { get => _rec.Odelto; set => _rec.Odelto = value; }
        public byte Van { get => _rec.Van; set => _rec.Van = value; }
        public ushort Route { get => _rec.Route; set => _rec.Route = value; }
        /// <summary>
        /// Tuid here is a single uint, whereas the SPA1 model exposes a Tuid as a Span&lt;uint&gt;.
        /// </summary>
        public uint Tuid { get => _rec.Tuid; set => _rec.Tuid = value; }
        /// <summary>
        /// Tclk passes a Clock value through unchanged.
        /// </summary>
        public Clock Tclk { get => _rec.Tclk; set => _rec.Tclk = value; }
        public string Des2 { get => Text.ToStringUnpadded(_rec.Des2); set => Text.ToTextLeftJustified(value, _rec.Des2); }
        public string Iref { get => Text.ToStringUnpadded(_rec.Iref); set => Text.ToTextLeftJustified(value, _rec.Iref); }
        public System.Span<byte> Weight => _rec.Weight;
        public System.Span<byte> Volume => _rec.Volume;
        public System.Span<byte> Odisc => _rec.Odisc;
        public byte Till { get => _rec.Till; set => _rec.Till = value; }
        public byte Ptype { get => _rec.Ptype; set => _rec.Ptype = value; }
        public byte Ooc { get => _rec.Ooc; set => _rec.Ooc = value; }
        /// <summary>
        /// Acno, Cacno, Invac and Delac are separate uint fields. Setting one never updates
        /// another.
        /// </summary>
        public uint Acno { get => _rec.Acno; set => _rec.Acno = value; }
        public uint Cacno { get => _rec.Cacno; set => _rec.Cacno = value; }
        public uint Invac { get => _rec.Invac; set => _rec.Invac = value; }
        public uint Delac { get => _rec.Delac; set => _rec.Delac = value; }
        public System.Span<byte> Comrt => _rec.Comrt;
        public uint Adr { get => _rec.Adr; set => _rec.Adr = value; }
        public uint Spi { get => _rec.Spi; set => _rec.Spi = value; }
        public uint Ptr { get => _rec.Ptr; set => _rec.Ptr = value; }
        public string Delno { get => Text.ToStringUnpadded(_rec.Delno); set => Text.ToTextLeftJustified(value, _rec.Delno); }
        public string Opid { get => Text.ToStringUnpadded(_rec.Opid); set => Text.ToTextLeftJustified(value, _rec.Opid); }
        public byte Pmeth { get => _rec.Pmeth; set => _rec.Pmeth = value; }
        public byte Addr { get => _rec.Addr; set => _rec.Addr = value; }
        public string Docref { get => Text.ToStringUnpadded(_rec.Docref); set => Text.ToTextLeftJustified(value, _rec.Docref); }
        public string Eccc { get => Text.ToStringUnpadded(_rec.Eccc); set => Text.ToTextLeftJustified(value, _rec.Eccc); }
        /// <summary>
        /// Ddamt, like the other span fields, is edited through the returned span.
        /// </summary>
        public System.Span<byte> Ddamt => _rec.Ddamt;
        /// <summary>
        /// These uint and ushort fields are copied straight to and from the record with no check of
        /// their values.
        /// </summary>
        public uint Pad_tuid { get => _rec.Pad_tuid; set => _rec.Pad_tuid = value; }
        public uint Org_doc_uid { get => _rec.Org_doc_uid; set => _rec.Org_doc_uid = value; }
        public uint Inv_uid { get => _rec.Inv_uid; set => _rec.Inv_uid = value; }
        public uint Del_uid { get => _rec.Del_uid; set => _rec.Del_uid = value; }
        public ushort Del_con { get => _rec.Del_con; set => _rec.Del_con = value; }
        public ushort Inv_con { get => _rec.Inv_con; set => _rec.Inv_con = value; }
        public bool Fb4_0 { get => _rec.Fb4_0; set => _rec.Fb4_0 = value; }
        public byte Vcm { get => _rec.Vcm; set => _rec.Vcm = value; }
        public uint Prtbn { get => _rec.Prtbn; set => _rec.Prtbn = value; }
        public string Crid { get => Text.ToStringUnpadded(_rec.Crid); set => Text.ToTextLeftJustified(value, _rec.Crid); }
        public byte Mrs { get => _rec.Mrs; set => _rec.Mrs = value; }
        /// <summary>
        /// Sp2 uses the same left-justified text conversion as the other string properties.
        /// </summary>
        public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value, _rec.Sp2); }
    }
}
