/*
 * Wraps one TXAH_PTR3 record together with a record number, in the same way that TXAH_PTR2Model
 * wraps TXAH_PTR2, and exposes each record field as a property over a single stored record. String
 * properties are unpadded on read by Text.ToStringUnpadded and are written into the record field
 * in place by Text.ToTextLeftJustified. Numeric, Boolean, Date2 and Clock fields pass through
 * unchanged. Span<byte> fields are get-only, so their bytes are edited through the returned span.
 * Only code in this assembly can create the model or take the by-reference UnderlyingRecord, and
 * both paths read and write the same stored record.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Hire;
using System;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    public class TXAH_PTR3Model
    {
        /// <summary>
        /// All properties share this one record and nothing is copied out into separate fields, so
        /// a property read reflects the latest write made through any path.
        /// </summary>
        private TXAH_PTR3 _rec;
        /// <summary>
        /// Hands out a reference to the stored record, which lets assembly code replace the record
        /// or change its members. Properties then return the new contents, while RandomRecordNumber
        /// stays as it was constructed.
        /// </summary>
        internal ref TXAH_PTR3 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Takes the record number and the record separately; the number is not read from the
        /// record.
        /// </summary>
        internal TXAH_PTR3Model(uint rrn, TXAH_PTR3 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Fixed at construction and not tied to any record field, so replacing the record through
        /// UnderlyingRecord leaves it unchanged.
        /// </summary>
        public uint RandomRecordNumber { get; }
		/// <summary>
		/// A read strips padding with Text.ToStringUnpadded. A write passes the value and the Ano
		/// field to Text.ToTextLeftJustified, which fills the field in place. Every string property
		/// in this model uses this pair.
		/// </summary>
		public string Ano { get { return Text.ToStringUnpadded(_rec.Ano); } set { Text.ToTextLeftJustified(value, _rec.Ano); } }
		public string Pno { get { return Text.ToStringUnpadded(_rec.Pno); } set { Text.ToTextLeftJustified(value, _rec.Pno); } }
		public byte Ttp { get { return _rec.Ttp; } set { _rec.Ttp = value; } }
		public string Lin { get { return Text.ToStringUnpadded(_rec.Lin); } set { Text.ToTextLeftJustified(value, _rec.Lin); } }
		/// <summary>
		/// Date2 fields such as Lid are returned and assigned as whole values, with no checks or
		/// conversion here.
		/// </summary>
		public Date2 Lid { get { return _rec.Lid; } set { _rec.Lid = value; } }
		/// <summary>
		/// A get-only span over the record's bytes: callers change the stored value by writing into
		/// the span, not by assignment. Thc, Nod, Qoh, Qrt and the other Span&lt;byte&gt;
		/// properties work the same way.
		/// </summary>
		public Span<byte> Lia { get { return _rec.Lia; }}
		public Span<byte> Thc { get { return _rec.Thc; }}
		public Span<byte> Nod { get { return _rec.Nod; }}
		public UInt16 Cno { get { return _rec.Cno; } set { _rec.Cno = value; } }
		public string Cor { get { return Text.ToStringUnpadded(_rec.Cor); } set { Text.ToTextLeftJustified(value, _rec.Cor); } }
		public Date2 Dpd { get { return _rec.Dpd; } set { _rec.Dpd = value; } }
		public Date2 Dhs { get { return _rec.Dhs; } set { _rec.Dhs = value; } }
		public byte Npf { get { return _rec.Npf; } set { _rec.Npf = value; } }
		public Date2 Ivd { get { return _rec.Ivd; } set { _rec.Ivd = value; } }
		public Date2 Dpr { get { return _rec.Dpr; } set { _rec.Dpr = value; } }
		public Date2 Dhf { get { return _rec.Dhf; } set { _rec.Dhf = value; } }
		public string Cnn { get { return Text.ToStringUnpadded(_rec.Cnn); } set { Text.ToTextLeftJustified(value, _rec.Cnn); } }
		public string Osn { get { return Text.ToStringUnpadded(_rec.Osn); } set { Text.ToTextLeftJustified(value, _rec.Osn); } }
		public Span<byte> Qoh { get { return _rec.Qoh; }}
		public Date2 Doh { get { return _rec.Doh; } set { _rec.Doh = value; } }
		public Span<byte> Qrt { get { return _rec.Qrt; }}
		public Span<byte> Oqh { get { return _rec.Oqh; }}
		public Span<byte> Tai { get { return _rec.Tai; }}
		/// <summary>
		/// The Flg group here has seven properties, Flg_0 to Flg_6, against eight in
		/// TXAH_PTR2Model. Each maps to one Boolean member of the record.
		/// </summary>
		public Boolean Flg_0 { get { return _rec.Flg_0; } set { _rec.Flg_0 = value; } }
		public Boolean Flg_1 { get { return _rec.Flg_1; } set { _rec.Flg_1 = value; } }
		public Boolean Flg_2 { get { return _rec.Flg_2; } set { _rec.Flg_2 = value; } }
		public Boolean Flg_3 { get { return _rec.Flg_3; } set { _rec.Flg_3 = value; } }
		public Boolean Flg_4 { get { return _rec.Flg_4; } set { _rec.Flg_4 = value; } }
		public Boolean Flg_5 { get { return _rec.Flg_5; } set { _rec.Flg_5 = value; } }
		public Boolean Flg_6 { get { return _rec.Flg_6; } set { _rec.Flg_6 = value; } }
		public byte Lno { get { return _rec.Lno; } set { _rec.Lno = value; } }
		public Span<byte> Qrl { get { return _rec.Qrl; }}
		public Date2 Lmi { get { return _rec.Lmi; } set { _rec.Lmi = value; } }
		public Span<byte> Sdy { get { return _rec.Sdy; }}
		public byte Dpc { get { return _rec.Dpc; } set { _rec.Dpc = value; } }
		/// <summary>
		/// The Fg2 group exposes members 1, 2, 4, 5, 6 and 7 only; this model has no Fg2_0 or Fg2_3
		/// property.
		/// </summary>
		public Boolean Fg2_1 { get { return _rec.Fg2_1; } set { _rec.Fg2_1 = value; } }
		public Boolean Fg2_2 { get { return _rec.Fg2_2; } set { _rec.Fg2_2 = value; } }
		public Boolean Fg2_4 { get { return _rec.Fg2_4; } set { _rec.Fg2_4 = value; } }
		public Boolean Fg2_5 { get { return _rec.Fg2_5; } set { _rec.Fg2_5 = value; } }
		public Boolean Fg2_6 { get { return _rec.Fg2_6; } set { _rec.Fg2_6 = value; } }
		public Boolean Fg2_7 { get { return _rec.Fg2_7; } set { _rec.Fg2_7 = value; } }
		public byte Ccc { get { return _rec.Ccc; } set { _rec.Ccc = value; } }
		public byte Stc { get { return _rec.Stc; } set { _rec.Stc = value; } }
		public UInt16 Ptr { get { return _rec.Ptr; } set { _rec.Ptr = value; } }
		public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
		public string Con { get { return Text.ToStringUnpadded(_rec.Con); } set { Text.ToTextLeftJustified(value, _rec.Con); } }
		public string Drf { get { return Text.ToStringUnpadded(_rec.Drf); } set { Text.ToTextLeftJustified(value, _rec.Drf); } }
		public Span<byte> Dsr { get { return _rec.Dsr; }}
		public Span<byte> Ttpl { get { return _rec.Ttpl; }}
		public Span<byte> Ttop { get { return _rec.Ttop; }}
		public Span<byte> Tuv { get { return _rec.Tuv; }}
		public UInt16 Crs { get { return _rec.Crs; } set { _rec.Crs = value; } }
		public UInt16 Crf { get { return _rec.Crf; } set { _rec.Crf = value; } }
		public UInt32 Mrs { get { return _rec.Mrs; } set { _rec.Mrs = value; } }
		public UInt32 Mrf { get { return _rec.Mrf; } set { _rec.Mrf = value; } }
		public UInt32 Cusno { get { return _rec.Cusno; } set { _rec.Cusno = value; } }
		public string Chpon { get { return Text.ToStringUnpadded(_rec.Chpon); } set { Text.ToTextLeftJustified(value, _rec.Chpon); } }
		public string Sp2 { get { return Text.ToStringUnpadded(_rec.Sp2); } set { Text.ToTextLeftJustified(value, _rec.Sp2); } }
		public UInt32 Chsup { get { return _rec.Chsup; } set { _rec.Chsup = value; } }
		public byte Bhcnt { get { return _rec.Bhcnt; } set { _rec.Bhcnt = value; } }
		public Date2 Andat { get { return _rec.Andat; } set { _rec.Andat = value; } }
		public Date2 Cnd { get { return _rec.Cnd; } set { _rec.Cnd = value; } }
		public Date2 Exp { get { return _rec.Exp; } set { _rec.Exp = value; } }
		public byte Osc { get { return _rec.Osc; } set { _rec.Osc = value; } }
		public string Des { get { return Text.ToStringUnpadded(_rec.Des); } set { Text.ToTextLeftJustified(value, _rec.Des); } }
		/// <summary>
		/// Fg4 has four flags, 0 to 3, and Fg3 below has eight, 0 to 7, each a single Boolean
		/// member of the record.
		/// </summary>
		public Boolean Fg4_0 { get { return _rec.Fg4_0; } set { _rec.Fg4_0 = value; } }
		public Boolean Fg4_1 { get { return _rec.Fg4_1; } set { _rec.Fg4_1 = value; } }
		public Boolean Fg4_2 { get { return _rec.Fg4_2; } set { _rec.Fg4_2 = value; } }
		public Boolean Fg4_3 { get { return _rec.Fg4_3; } set { _rec.Fg4_3 = value; } }
		public byte Cbosc { get { return _rec.Cbosc; } set { _rec.Cbosc = value; } }
		public Span<byte> Pltdr { get { return _rec.Pltdr; }}
		public string Loc { get { return Text.ToStringUnpadded(_rec.Loc); } set { Text.ToTextLeftJustified(value, _rec.Loc); } }
		public Span<byte> Ivs { get { return _rec.Ivs; }}
		public byte Lcd { get { return _rec.Lcd; } set { _rec.Lcd = value; } }
		public Boolean Fg3_0 { get { return _rec.Fg3_0; } set { _rec.Fg3_0 = value; } }
		public Boolean Fg3_1 { get { return _rec.Fg3_1; } set { _rec.Fg3_1 = value; } }
		public Boolean Fg3_2 { get { return _rec.Fg3_2; } set { _rec.Fg3_2 = value; } }
		public Boolean Fg3_3 { get { return _rec.Fg3_3; } set { _rec.Fg3_3 = value; } }
		public Boolean Fg3_4 { get { return _rec.Fg3_4; } set { _rec.Fg3_4 = value; } }
		public Boolean Fg3_5 { get { return _rec.Fg3_5; } set { _rec.Fg3_5 = value; } }
		public Boolean Fg3_6 { get { return _rec.Fg3_6; } set { _rec.Fg3_6 = value; } }
		public Boolean Fg3_7 { get { return _rec.Fg3_7; } set { _rec.Fg3_7 = value; } }
		public Date2 Wed { get { return _rec.Wed; } set { _rec.Wed = value; } }
		public byte Prg { get { return _rec.Prg; } set { _rec.Prg = value; } }
		public UInt32 Uid { get { return _rec.Uid; } set { _rec.Uid = value; } }
		public string Sp3 { get { return Text.ToStringUnpadded(_rec.Sp3); } set { Text.ToTextLeftJustified(value, _rec.Sp3); } }
		public byte Vcd { get { return _rec.Vcd; } set { _rec.Vcd = value; } }
		public UInt16 Item { get { return _rec.Item; } set { _rec.Item = value; } }
		/// <summary>
		/// Ufm and Uto use Clock rather than the Time type that TXAH_PTR2Model uses for its times,
		/// and both pass through unchanged.
		/// </summary>
		public Clock Ufm { get { return _rec.Ufm; } set { _rec.Ufm = value; } }
		public Clock Uto { get { return _rec.Uto; } set { _rec.Uto = value; } }
		/// <summary>
		/// Lost, Damaged and Taild are raw byte spans with no setter, like the other
		/// Span&lt;byte&gt; fields.
		/// </summary>
		public Span<byte> Lost { get { return _rec.Lost; }}
		public Span<byte> Damaged { get { return _rec.Damaged; }}
		public Span<byte> Taild { get { return _rec.Taild; }}
		public string Sp4 { get { return Text.ToStringUnpadded(_rec.Sp4); } set { Text.ToTextLeftJustified(value, _rec.Sp4); } }
		public Span<byte> Projectednet { get { return _rec.Projectednet; }}
		public Span<byte> Projectedvat { get { return _rec.Projectedvat; }}
		public string Cat { get { return Text.ToStringUnpadded(_rec.Cat); } set { Text.ToTextLeftJustified(value, _rec.Cat); } }
		public Date2 Dsin { get { return _rec.Dsin; } set { _rec.Dsin = value; } }
		public string Rsin { get { return Text.ToStringUnpadded(_rec.Rsin); } set { Text.ToTextLeftJustified(value, _rec.Rsin); } }
		public Date2 Dsout { get { return _rec.Dsout; } set { _rec.Dsout = value; } }
		public string Rsout { get { return Text.ToStringUnpadded(_rec.Rsout); } set { Text.ToTextLeftJustified(value, _rec.Rsout); } }
		/// <summary>
		/// Ledg, Cust, Cont, Hire and Ptr4 close the record with the same names and types as the
		/// last five properties of TXAH_PTR2Model.
		/// </summary>
		public byte Ledg { get { return _rec.Ledg; } set { _rec.Ledg = value; } }
		public UInt32 Cust { get { return _rec.Cust; } set { _rec.Cust = value; } }
		public string Cont { get { return Text.ToStringUnpadded(_rec.Cont); } set { Text.ToTextLeftJustified(value, _rec.Cont); } }
		public string Hire { get { return Text.ToStringUnpadded(_rec.Hire); } set { Text.ToTextLeftJustified(value, _rec.Hire); } }
		public UInt32 Ptr4 { get { return _rec.Ptr4; } set { _rec.Ptr4 = value; } }
    }
}
