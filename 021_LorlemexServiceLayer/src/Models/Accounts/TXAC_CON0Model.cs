/*
 * Wraps one TXAC_CON0 record together with the record number it was read under, and gives code
 * outside the assembly a property for each record field. Text fields are converted by
 * ToStringUnpadded when read, and written back by passing the value and the field to a
 * justification helper. Byte, integer, flag, date and time fields pass straight through to the
 * record. The constructor and the ref to the record are internal, so only code in this assembly
 * creates models or reaches the raw record, and both routes read and write the same _rec.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CON0Model
    {
        /// <summary>
        /// The single store behind every property value: each getter and setter below reads or
        /// writes this field, and UnderlyingRecord returns a reference to it.
        /// </summary>
        private TXAC_CON0 _rec;

        /// <summary>
        /// Returns a ref to _rec itself, so assembly code that assigns through it or changes its
        /// fields changes what the properties return, and property setters change what it sees.
        /// </summary>
        internal ref TXAC_CON0 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Stores rrn and rec side by side without checking either; rrn cannot be changed
        /// afterwards because RandomRecordNumber has no setter.
        /// </summary>
        internal TXAC_CON0Model(uint rrn, TXAC_CON0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Read-only and kept outside _rec, so setting record fields never touches it; it stays as
        /// given to the constructor.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Unlike most text fields here, Ref is written with ToTextRightJustified. The setter keeps
        /// no result, so its whole effect rests on what that helper does to _rec.Ref.
        /// </summary>
        public string Ref { get => _rec.Ref.ToStringUnpadded(); set => value.ToTextRightJustified(_rec.Ref); }
        public byte Ref_type {get => _rec.Ref_type; set => _rec.Ref_type = value;}
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
        public string Cref { get => _rec.Cref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Cref); }
        /// <summary>
        /// Dates and times are held in the record's own Date2 and Time3 types and assigned whole,
        /// with no conversion in either direction.
        /// </summary>
        public Date2 Dat { get => _rec.Dat; set => _rec.Dat = value;}
        public Time3 Tim { get => _rec.Tim; set => _rec.Tim = value;}
        public string Oper { get => _rec.Oper.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Oper); }
        public Date2 Tdat { get => _rec.Tdat; set => _rec.Tdat = value;}
        public Time3 Ttim { get => _rec.Ttim; set => _rec.Ttim = value;}
        public byte Catk {get => _rec.Catk; set => _rec.Catk = value;}
        public byte Catl {get => _rec.Catl; set => _rec.Catl = value;}
        public byte Catm {get => _rec.Catm; set => _rec.Catm = value;}
        public byte Catn {get => _rec.Catn; set => _rec.Catn = value;}
        public byte Cato {get => _rec.Cato; set => _rec.Cato = value;}
        public byte Catp {get => _rec.Catp; set => _rec.Catp = value;}
        public byte Stat {get => _rec.Stat; set => _rec.Stat = value;}
        public Date2 Cdat { get => _rec.Cdat; set => _rec.Cdat = value;}
        public Time3 Ctim { get => _rec.Ctim; set => _rec.Ctim = value;}
        public string Coper { get => _rec.Coper.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Coper); }
        public string Subj { get => _rec.Subj.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Subj); }
        public byte Conv {get => _rec.Conv; set => _rec.Conv = value;}
        public string Resp { get => _rec.Resp.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Resp); }
        public ushort Con {get => _rec.Con; set => _rec.Con = value;}
        public Date2 Ncd { get => _rec.Ncd; set => _rec.Ncd = value;}
        public byte Origin {get => _rec.Origin; set => _rec.Origin = value;}
        public uint Assetid {get => _rec.Assetid; set => _rec.Assetid = value;}
        public uint SchemaID {get => _rec.SchemaID; set => _rec.SchemaID = value;}
        public string Sp2 { get => _rec.Sp2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp2); }
        /// <summary>
        /// The eight Fb1_ flags, numbered 0 to 7, each map to a separate bool on the record and are
        /// read and set one at a time.
        /// </summary>
        public bool Fb1_0 {get => _rec.Fb1_0; set => _rec.Fb1_0 = value;}
        public bool Fb1_1 {get => _rec.Fb1_1; set => _rec.Fb1_1 = value;}
        public bool Fb1_2 {get => _rec.Fb1_2; set => _rec.Fb1_2 = value;}
        public bool Fb1_3 {get => _rec.Fb1_3; set => _rec.Fb1_3 = value;}
        public bool Fb1_4 {get => _rec.Fb1_4; set => _rec.Fb1_4 = value;}
        public bool Fb1_5 {get => _rec.Fb1_5; set => _rec.Fb1_5 = value;}
        public bool Fb1_6 {get => _rec.Fb1_6; set => _rec.Fb1_6 = value;}
        public bool Fb1_7 {get => _rec.Fb1_7; set => _rec.Fb1_7 = value;}
        public string Svc { get => _rec.Svc.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Svc); }
        public string Comp { get => _rec.Comp.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Comp); }
        public string Sp3 { get => _rec.Sp3.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp3); }
        /// <summary>
        /// Nct is typed Time rather than the Time3 used by the other time fields, so values
        /// assigned here must be of that type.
        /// </summary>
        public Time Nct { get => _rec.Nct; set => _rec.Nct = value;}
        public uint Cam {get => _rec.Cam; set => _rec.Cam = value;}
        public byte Ctyp {get => _rec.Ctyp; set => _rec.Ctyp = value;}
        public ushort Asct {get => _rec.Asct; set => _rec.Asct = value;}
        public byte Catq {get => _rec.Catq; set => _rec.Catq = value;}
        public byte Catr {get => _rec.Catr; set => _rec.Catr = value;}
        public byte Cats {get => _rec.Cats; set => _rec.Cats = value;}
        public byte Catt {get => _rec.Catt; set => _rec.Catt = value;}
        public byte Catu {get => _rec.Catu; set => _rec.Catu = value;}
        public byte Catv {get => _rec.Catv; set => _rec.Catv = value;}
        public string Sp4 { get => _rec.Sp4.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp4); }
        public Date2 Sdat { get => _rec.Sdat; set => _rec.Sdat = value;}
        public Time3 Stim { get => _rec.Stim; set => _rec.Stim = value;}
        public byte Sp5 {get => _rec.Sp5; set => _rec.Sp5 = value;}
        public byte Level {get => _rec.Level; set => _rec.Level = value;}
        public byte Prior {get => _rec.Prior; set => _rec.Prior = value;}
        public uint Dur {get => _rec.Dur; set => _rec.Dur = value;}
        public uint Wstat {get => _rec.Wstat; set => _rec.Wstat = value;}
        public uint Workflow {get => _rec.Workflow; set => _rec.Workflow = value;}
        public ushort Assuser {get => _rec.Assuser; set => _rec.Assuser = value;}
        public string Assuserref { get => _rec.Assuserref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Assuserref); }
        public byte Urgency {get => _rec.Urgency; set => _rec.Urgency = value;}
        public byte Impact {get => _rec.Impact; set => _rec.Impact = value;}
        public uint Cet {get => _rec.Cet; set => _rec.Cet = value;}
        public uint Fr_sla {get => _rec.Fr_sla; set => _rec.Fr_sla = value;}
        public uint Lr_sla {get => _rec.Lr_sla; set => _rec.Lr_sla = value;}
        public uint Cc_sla {get => _rec.Cc_sla; set => _rec.Cc_sla = value;}
        public byte Csat {get => _rec.Csat; set => _rec.Csat = value;}
        public byte Dep {get => _rec.Dep; set => _rec.Dep = value;}
        public byte Ccc {get => _rec.Ccc; set => _rec.Ccc = value;}
        public ushort Tubs {get => _rec.Tubs; set => _rec.Tubs = value;}
        /// <summary>
        /// Like every text property here, this getter runs ToStringUnpadded on each read; the model
        /// caches nothing.
        /// </summary>
        public string Sp6 { get => _rec.Sp6.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp6); }
    }
}
