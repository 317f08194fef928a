/*
 * Wraps one TXAC_CAM0 record in _rec and forwards each property to the member of the same name.
 * Des, Resp and Sp1 are the text members, read with Text.ToStringUnpadded and written with
 * Text.ToTextLeftJustified. All the others are plain byte, ushort, uint, bool or Date2 values
 * copied both ways. Internal code creates the model with a record number and reaches the edited
 * record through UnderlyingRecord.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CAM0Model
    {
        /// <summary>
        /// Holds the record that all properties except RandomRecordNumber read and write.
        /// </summary>
        private Entities.Accounts.TXAC_CAM0 _rec;
		/// <summary>
		/// Ref return, so code inside the assembly can change or replace _rec directly, and the
		/// properties then reflect it.
		/// </summary>
		internal ref Entities.Accounts.TXAC_CAM0 UnderlyingRecord => ref _rec;


        /// <summary>
        /// The record number is stored beside the record and cannot be changed later.
        /// </summary>
        internal TXAC_CAM0Model(uint rrn,Entities.Accounts.TXAC_CAM0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        public uint RandomRecordNumber { get; }
        
        public string Des { get => Text.ToStringUnpadded(_rec.Des); set => Text.ToTextLeftJustified(value,_rec.Des); }
        public Date2 Sdate { get => _rec.Sdate; set => _rec.Sdate = value; }
        public byte Freq { get => _rec.Freq; set => _rec.Freq = value; }
        public ushort Plen { get => _rec.Plen; set => _rec.Plen = value; }
        public byte Dow { get => _rec.Dow; set => _rec.Dow = value; }
        public uint Gen { get => _rec.Gen; set => _rec.Gen = value; }
        /// <summary>
        /// Catk to Catp are separate byte members, each read and written on its own; the run
        /// continues at Catq after Sct.
        /// </summary>
        public byte Catk { get => _rec.Catk; set => _rec.Catk = value; }
        public byte Catl { get => _rec.Catl; set => _rec.Catl = value; }
        public byte Catm { get => _rec.Catm; set => _rec.Catm = value; }
        public byte Catn { get => _rec.Catn; set => _rec.Catn = value; }
        public byte Cato { get => _rec.Cato; set => _rec.Cato = value; }
        public byte Catp { get => _rec.Catp; set => _rec.Catp = value; }
        /// <summary>
        /// Flag_0 to Flag_4 map one-to-one onto bool members of the record, and setting one does
        /// not touch the others here.
        /// </summary>
        public bool Flag_0 { get => _rec.Flag_0; set => _rec.Flag_0 = value; }
        public bool Flag_1 { get => _rec.Flag_1; set => _rec.Flag_1 = value; }
        public bool Flag_2 { get => _rec.Flag_2; set => _rec.Flag_2 = value; }
        public bool Flag_3 { get => _rec.Flag_3; set => _rec.Flag_3 = value; }
        public bool Flag_4 { get => _rec.Flag_4; set => _rec.Flag_4 = value; }
        public string Resp { get => Text.ToStringUnpadded(_rec.Resp); set => Text.ToTextLeftJustified(value,_rec.Resp); }
        public byte Inits { get => _rec.Inits; set => _rec.Inits = value; }
        public ushort Cpg { get => _rec.Cpg; set => _rec.Cpg = value; }
        public byte Ctyp { get => _rec.Ctyp; set => _rec.Ctyp = value; }
        public ushort Sct { get => _rec.Sct; set => _rec.Sct = value; }
        public byte Catq { get => _rec.Catq; set => _rec.Catq = value; }
        public byte Catr { get => _rec.Catr; set => _rec.Catr = value; }
        public byte Cats { get => _rec.Cats; set => _rec.Cats = value; }
        public byte Catt { get => _rec.Catt; set => _rec.Catt = value; }
        public byte Catu { get => _rec.Catu; set => _rec.Catu = value; }
        public byte Catv { get => _rec.Catv; set => _rec.Catv = value; }
        public uint Workflow { get => _rec.Workflow; set => _rec.Workflow = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value,_rec.Sp1); }
    }
}
