/*
 * Wraps one TXAC_SOL0 record together with the random record number it was read under. Each record
 * field is exposed as a public property that reads from and writes to the held record. Byte,
 * ushort, uint, bool and Date2 fields pass through unchanged. Text fields go through the Text
 * helpers on every get and set. The remaining fields are handed out as Span<byte> with no setter,
 * so callers change them by writing into the returned span. Only code inside the assembly can
 * build a model, through the internal constructor, and it reaches the whole record through
 * UnderlyingRecord, which refers to the same field the properties use, so changes made either way
 * are seen by the other.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{

    public class TXAC_SOL0Model
    {
        /// <summary>
        /// The one record this model holds. Every property below reads and writes this field, and
        /// UnderlyingRecord returns a reference to it, so there is no second copy to keep in step.
        /// </summary>
        private TXAC_SOL0 _rec;
        
        /// <summary>
        /// Returns a reference to _rec rather than a value. Internal code can read it, pass it on
        /// by ref, or assign a whole new record; after such an assignment every property reflects
        /// the new record, while RandomRecordNumber stays as given to the constructor.
        /// </summary>
        internal ref TXAC_SOL0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so models are created only inside this assembly. The record is stored as given
        /// with no checks, and rrn is kept apart from it.
        /// </summary>
        internal TXAC_SOL0Model(uint rrn, TXAC_SOL0 rec)
        {
            _rec = rec;
            // Set once here and never again. The property has no setter, so the number cannot
            // change for the life of the model, even when the record is replaced through
            // UnderlyingRecord.
            RandomRecordNumber = rrn;
        }
        
        
        /// <summary>
        /// Not one of the TXAC_SOL0 members. It lives only on the model, and no member here writes
        /// it back into the record.
        /// </summary>
        public uint RandomRecordNumber { get; }


        
        /// <summary>
        /// Byte properties like this one forward the value both ways with no range check or
        /// conversion, so any value from 0 to 255 is accepted and stored as is.
        /// </summary>
        public byte Dep
        {
            get => _rec.Dep; 
            set => _rec.Dep = value; 
        }
            
        public byte Ccc
        {
            get => _rec.Ccc; 
            set => _rec.Ccc = value; 
        }
            
        /// <summary>
        /// Fb2_0 through Fb2_7 are eight bool accessors that forward to same-named record members.
        /// The model does no bit masking itself, so how these flags are stored is decided by
        /// TXAC_SOL0.
        /// </summary>
        public bool Fb2_0
        {
            get => _rec.Fb2_0; 
            set => _rec.Fb2_0 = value; 
        }
            
        public bool Fb2_1
        {
            get => _rec.Fb2_1; 
            set => _rec.Fb2_1 = value; 
        }
            
        public bool Fb2_2
        {
            get => _rec.Fb2_2; 
            set => _rec.Fb2_2 = value; 
        }
            
        public bool Fb2_3
        {
            get => _rec.Fb2_3; 
            set => _rec.Fb2_3 = value; 
        }
            
        public bool Fb2_4
        {
            get => _rec.Fb2_4; 
            set => _rec.Fb2_4 = value; 
        }
            
        public bool Fb2_5
        {
            get => _rec.Fb2_5; 
            set => _rec.Fb2_5 = value; 
        }
            
        public bool Fb2_6
        {
            get => _rec.Fb2_6; 
            set => _rec.Fb2_6 = value; 
        }
            
        public bool Fb2_7
        {
            get => _rec.Fb2_7; 
            set => _rec.Fb2_7 = value; 
        }
            
        public byte Rtl
        {
            get => _rec.Rtl; 
            set => _rec.Rtl = value; 
        }
            
        /// <summary>
        /// Reads through Text.ToStringUnpadded and writes through Text.ToTextRightJustified,
        /// passing the record's Sir member as the destination. It is the only string property in
        /// this class that uses the right-justified helper; every other one uses
        /// ToTextLeftJustified.
        /// </summary>
        public string Sir
        {
            get => Text.ToStringUnpadded(_rec.Sir); 
            set => Text.ToTextRightJustified(value, _rec.Sir); 
        }
            
        /// <summary>
        /// Like the string properties that follow, each get builds a string from the stored field,
        /// and each set hands the value and the record field to Text.ToTextLeftJustified. What
        /// happens with null, or with text longer than the field, is decided by that helper, not
        /// here.
        /// </summary>
        public string Des1
        {
            get => Text.ToStringUnpadded(_rec.Des1); 
            set => Text.ToTextLeftJustified(value, _rec.Des1); 
        }
            
        /// <summary>
        /// Span&lt;byte&gt; properties have no setter; the getter returns the record's span.
        /// Callers change the data by writing into it, for example Qav[0] = 1, rather than by
        /// assigning a new value.
        /// </summary>
        public Span<byte> Qav
        {
            get => _rec.Qav; 
        }
            
        /// <summary>
        /// The model does not interpret these bytes in any way; any meaning or encoding is left to
        /// the code that reads or fills the span.
        /// </summary>
        public Span<byte> Prate
        {
            get => _rec.Prate; 
        }
            
        public byte Prtyp
        {
            get => _rec.Prtyp; 
            set => _rec.Prtyp = value; 
        }
            
        public Span<byte> Prper
        {
            get => _rec.Prper; 
        }
            
        /// <summary>
        /// Ushort properties pass 0 to 65535 straight through. A larger int needs an explicit cast
        /// by the caller, and in an unchecked context that cast wraps silently: (ushort)65536
        /// stores 0.
        /// </summary>
        public ushort Item
        {
            get => _rec.Item; 
            set => _rec.Item = value; 
        }
            
        public Span<byte> Cval
        {
            get => _rec.Cval; 
        }
            
        public Span<byte> Vrt
        {
            get => _rec.Vrt; 
        }
            
        public byte Rrc
        {
            get => _rec.Rrc; 
            set => _rec.Rrc = value; 
        }
            
        public byte Itype
        {
            get => _rec.Itype; 
            set => _rec.Itype = value; 
        }
            
        /// <summary>
        /// Date2 values pass through unchanged in both directions. The model adds no validation or
        /// conversion of dates.
        /// </summary>
        public Date2 Edate
        {
            get => _rec.Edate; 
            set => _rec.Edate = value; 
        }
            
        /// <summary>
        /// Pd4, Qor, Qds, Upr and Pds are consecutive raw spans. Each maps to its own record
        /// member, so a write into one span is not reflected in the others by anything in this
        /// class.
        /// </summary>
        public Span<byte> Pd4
        {
            get => _rec.Pd4; 
        }
            
        public Span<byte> Qor
        {
            get => _rec.Qor; 
        }
            
        public Span<byte> Qds
        {
            get => _rec.Qds; 
        }
            
        public Span<byte> Upr
        {
            get => _rec.Upr; 
        }
            
        public Span<byte> Pds
        {
            get => _rec.Pds; 
        }
            
        /// <summary>
        /// Every get returns a freshly converted string. Holding on to the returned value does not
        /// track later writes to the record; read the property again to see them.
        /// </summary>
        public string Obin
        {
            get => Text.ToStringUnpadded(_rec.Obin); 
            set => Text.ToTextLeftJustified(value, _rec.Obin); 
        }
            
        public byte Sgc
        {
            get => _rec.Sgc; 
            set => _rec.Sgc = value; 
        }
            
        public Span<byte> Opgp
        {
            get => _rec.Opgp; 
        }
            
        public Span<byte> Box
        {
            get => _rec.Box; 
        }
            
        /// <summary>
        /// Cac is a ushort, unlike the byte members around it, so it takes values up to 65535.
        /// </summary>
        public ushort Cac
        {
            get => _rec.Cac; 
            set => _rec.Cac = value; 
        }
            
        public string Uom
        {
            get => Text.ToStringUnpadded(_rec.Uom); 
            set => Text.ToTextLeftJustified(value, _rec.Uom); 
        }
            
        public byte Stc
        {
            get => _rec.Stc; 
            set => _rec.Stc = value; 
        }
            
        /// <summary>
        /// Per, Nob and Cos are returned as raw spans with no conversion, so any numeric meaning
        /// must be decoded by the caller.
        /// </summary>
        public Span<byte> Per
        {
            get => _rec.Per; 
        }
            
        public Span<byte> Nob
        {
            get => _rec.Nob; 
        }
            
        public Span<byte> Cos
        {
            get => _rec.Cos; 
        }
            
        /// <summary>
        /// Del is converted through the left-justified helper, like Uom above and Br1 to Br3 below.
        /// </summary>
        public string Del
        {
            get => Text.ToStringUnpadded(_rec.Del); 
            set => Text.ToTextLeftJustified(value, _rec.Del); 
        }
            
        public Span<byte> Qnr
        {
            get => _rec.Qnr; 
        }
            
        public byte Rfb
        {
            get => _rec.Rfb; 
            set => _rec.Rfb = value; 
        }
            
        public byte Vcd
        {
            get => _rec.Vcd; 
            set => _rec.Vcd = value; 
        }
            
        /// <summary>
        /// Br1, Qr1 and Dr1 are the first of three groups with the same member types (string,
        /// Span&lt;byte&gt;, Date2), repeated as Br2/Qr2/Dr2 and Br3/Qr3/Dr3. Each property maps to
        /// its own record member, so setting one group leaves the other two untouched.
        /// </summary>
        public string Br1
        {
            get => Text.ToStringUnpadded(_rec.Br1); 
            set => Text.ToTextLeftJustified(value, _rec.Br1); 
        }
            
        public Span<byte> Qr1
        {
            get => _rec.Qr1; 
        }
            
        public Date2 Dr1
        {
            get => _rec.Dr1; 
            set => _rec.Dr1 = value; 
        }
            
        public string Br2
        {
            get => Text.ToStringUnpadded(_rec.Br2); 
            set => Text.ToTextLeftJustified(value, _rec.Br2); 
        }
            
        public Span<byte> Qr2
        {
            get => _rec.Qr2; 
        }
            
        public Date2 Dr2
        {
            get => _rec.Dr2; 
            set => _rec.Dr2 = value; 
        }
            
        public string Br3
        {
            get => Text.ToStringUnpadded(_rec.Br3); 
            set => Text.ToTextLeftJustified(value, _rec.Br3); 
        }
            
        public Span<byte> Qr3
        {
            get => _rec.Qr3; 
        }
            
        public Date2 Dr3
        {
            get => _rec.Dr3; 
            set => _rec.Dr3 = value; 
        }
            
        /// <summary>
        /// Opnam uses the same left-justified path as the other text fields, so a value is written
        /// into the record's Opnam member, never into a separate string held by the model.
        /// </summary>
        public string Opnam
        {
            get => Text.ToStringUnpadded(_rec.Opnam); 
            set => Text.ToTextLeftJustified(value, _rec.Opnam); 
        }
            
        public Span<byte> Sdp
        {
            get => _rec.Sdp; 
        }
            
        public byte Ocsg
        {
            get => _rec.Ocsg; 
            set => _rec.Ocsg = value; 
        }
            
        public byte Osd
        {
            get => _rec.Osd; 
            set => _rec.Osd = value; 
        }
            
        public Span<byte> Net
        {
            get => _rec.Net; 
        }
            
        public Span<byte> Dis
        {
            get => _rec.Dis; 
        }
            
        public Span<byte> Xqtr
        {
            get => _rec.Xqtr; 
        }
            
        /// <summary>
        /// Flg_0 through Flg_7 are eight bool accessors forwarded to the record. Setting one does
        /// not read or change any of the others at this level.
        /// </summary>
        public bool Flg_0
        {
            get => _rec.Flg_0; 
            set => _rec.Flg_0 = value; 
        }
            
        public bool Flg_1
        {
            get => _rec.Flg_1; 
            set => _rec.Flg_1 = value; 
        }
            
        public bool Flg_2
        {
            get => _rec.Flg_2; 
            set => _rec.Flg_2 = value; 
        }
            
        public bool Flg_3
        {
            get => _rec.Flg_3; 
            set => _rec.Flg_3 = value; 
        }
            
        public bool Flg_4
        {
            get => _rec.Flg_4; 
            set => _rec.Flg_4 = value; 
        }
            
        public bool Flg_5
        {
            get => _rec.Flg_5; 
            set => _rec.Flg_5 = value; 
        }
            
        public bool Flg_6
        {
            get => _rec.Flg_6; 
            set => _rec.Flg_6 = value; 
        }
            
        public bool Flg_7
        {
            get => _rec.Flg_7; 
            set => _rec.Flg_7 = value; 
        }
            
        /// <summary>
        /// Xlin and Xldt are read-only at the property level. Their contents can still change when
        /// a caller writes into the returned span.
        /// </summary>
        public Span<byte> Xlin
        {
            get => _rec.Xlin; 
        }
            
        public Span<byte> Xldt
        {
            get => _rec.Xldt; 
        }
            
        /// <summary>
        /// Fb3_0 through Fb3_7 are another group of eight bool accessors, forwarded the same way as
        /// Fb2.
        /// </summary>
        public bool Fb3_0
        {
            get => _rec.Fb3_0; 
            set => _rec.Fb3_0 = value; 
        }
            
        public bool Fb3_1
        {
            get => _rec.Fb3_1; 
            set => _rec.Fb3_1 = value; 
        }
            
        public bool Fb3_2
        {
            get => _rec.Fb3_2; 
            set => _rec.Fb3_2 = value; 
        }
            
        public bool Fb3_3
        {
            get => _rec.Fb3_3; 
            set => _rec.Fb3_3 = value; 
        }
            
        public bool Fb3_4
        {
            get => _rec.Fb3_4; 
            set => _rec.Fb3_4 = value; 
        }
            
        public bool Fb3_5
        {
            get => _rec.Fb3_5; 
            set => _rec.Fb3_5 = value; 
        }
            
        public bool Fb3_6
        {
            get => _rec.Fb3_6; 
            set => _rec.Fb3_6 = value; 
        }
            
        public bool Fb3_7
        {
            get => _rec.Fb3_7; 
            set => _rec.Fb3_7 = value; 
        }
            
        public Span<byte> Vsq
        {
            get => _rec.Vsq; 
        }
            
        public Date2 Ddt
        {
            get => _rec.Ddt; 
            set => _rec.Ddt = value; 
        }
            
        /// <summary>
        /// Fb6_0 through Fb6_6 number only seven accessors, unlike the eight-member Fb2, Fb3, Fb4
        /// and Fb5 groups, so there is no Fb6_7 property to read or set through the model.
        /// </summary>
        public bool Fb6_0
        {
            get => _rec.Fb6_0; 
            set => _rec.Fb6_0 = value; 
        }
            
        public bool Fb6_1
        {
            get => _rec.Fb6_1; 
            set => _rec.Fb6_1 = value; 
        }
            
        public bool Fb6_2
        {
            get => _rec.Fb6_2; 
            set => _rec.Fb6_2 = value; 
        }
            
        public bool Fb6_3
        {
            get => _rec.Fb6_3; 
            set => _rec.Fb6_3 = value; 
        }
            
        public bool Fb6_4
        {
            get => _rec.Fb6_4; 
            set => _rec.Fb6_4 = value; 
        }
            
        public bool Fb6_5
        {
            get => _rec.Fb6_5; 
            set => _rec.Fb6_5 = value; 
        }
            
        public bool Fb6_6
        {
            get => _rec.Fb6_6; 
            set => _rec.Fb6_6 = value; 
        }
            
        public Span<byte> Avcst
        {
            get => _rec.Avcst; 
        }
            
        public string Kir
        {
            get => Text.ToStringUnpadded(_rec.Kir); 
            set => Text.ToTextLeftJustified(value, _rec.Kir); 
        }
            
        /// <summary>
        /// Fb4_0 through Fb4_7 are eight bool accessors forwarded to the record with no masking in
        /// this class.
        /// </summary>
        public bool Fb4_0
        {
            get => _rec.Fb4_0; 
            set => _rec.Fb4_0 = value; 
        }
            
        public bool Fb4_1
        {
            get => _rec.Fb4_1; 
            set => _rec.Fb4_1 = value; 
        }
            
        public bool Fb4_2
        {
            get => _rec.Fb4_2; 
            set => _rec.Fb4_2 = value; 
        }
            
        public bool Fb4_3
        {
            get => _rec.Fb4_3; 
            set => _rec.Fb4_3 = value; 
        }
            
        public bool Fb4_4
        {
            get => _rec.Fb4_4; 
            set => _rec.Fb4_4 = value; 
        }
            
        public bool Fb4_5
        {
            get => _rec.Fb4_5; 
            set => _rec.Fb4_5 = value; 
        }
            
        public bool Fb4_6
        {
            get => _rec.Fb4_6; 
            set => _rec.Fb4_6 = value; 
        }
            
        public bool Fb4_7
        {
            get => _rec.Fb4_7; 
            set => _rec.Fb4_7 = value; 
        }
            
        public string Ojob
        {
            get => Text.ToStringUnpadded(_rec.Ojob); 
            set => Text.ToTextLeftJustified(value, _rec.Ojob); 
        }
            
        public Span<byte> Prr
        {
            get => _rec.Prr; 
        }
            
        /// <summary>
        /// This Ono is separate from the Ono members of the TXAC_SOL1 and TXAC_SOL2 models. Nothing
        /// here keeps them in step.
        /// </summary>
        public string Ono
        {
            get => Text.ToStringUnpadded(_rec.Ono); 
            set => Text.ToTextLeftJustified(value, _rec.Ono); 
        }
            
        public ushort Ptr
        {
            get => _rec.Ptr; 
            set => _rec.Ptr = value; 
        }
            
        /// <summary>
        /// Oflg_0 through Oflg_7 are eight bool accessors forwarded directly to the record.
        /// </summary>
        public bool Oflg_0
        {
            get => _rec.Oflg_0; 
            set => _rec.Oflg_0 = value; 
        }
            
        public bool Oflg_1
        {
            get => _rec.Oflg_1; 
            set => _rec.Oflg_1 = value; 
        }
            
        public bool Oflg_2
        {
            get => _rec.Oflg_2; 
            set => _rec.Oflg_2 = value; 
        }
            
        public bool Oflg_3
        {
            get => _rec.Oflg_3; 
            set => _rec.Oflg_3 = value; 
        }
            
        public bool Oflg_4
        {
            get => _rec.Oflg_4; 
            set => _rec.Oflg_4 = value; 
        }
            
        public bool Oflg_5
        {
            get => _rec.Oflg_5; 
            set => _rec.Oflg_5 = value; 
        }
            
        public bool Oflg_6
        {
            get => _rec.Oflg_6; 
            set => _rec.Oflg_6 = value; 
        }
            
        public bool Oflg_7
        {
            get => _rec.Oflg_7; 
            set => _rec.Oflg_7 = value; 
        }
            
        public Span<byte> Oqor
        {
            get => _rec.Oqor; 
        }
            
        /// <summary>
        /// Oddt and Oodt are independent Date2 members. Setting one never updates the other.
        /// </summary>
        public Date2 Oddt
        {
            get => _rec.Oddt; 
            set => _rec.Oddt = value; 
        }
            
        public Date2 Oodt
        {
            get => _rec.Oodt; 
            set => _rec.Oodt = value; 
        }
            
        public byte Oosd
        {
            get => _rec.Oosd; 
            set => _rec.Oosd = value; 
        }
            
        public Span<byte> Onet
        {
            get => _rec.Onet; 
        }
            
        public Span<byte> Ndq
        {
            get => _rec.Ndq; 
        }
            
        public Span<byte> Escst
        {
            get => _rec.Escst; 
        }
            
        public Span<byte> Tprp
        {
            get => _rec.Tprp; 
        }
            
        public Span<byte> Stdup
        {
            get => _rec.Stdup; 
        }
            
        /// <summary>
        /// Uint properties accept 0 to 4294967295 and forward the value unchanged. A negative int
        /// needs an explicit cast, which in an unchecked context wraps: (uint)(-1) stores
        /// 4294967295.
        /// </summary>
        public uint Wkson
        {
            get => _rec.Wkson; 
            set => _rec.Wkson = value; 
        }
            
        /// <summary>
        /// Xrcrf, Xorcrf, Xrcrn, Xorcrn, Xqres and Xoqres are six raw spans, each mapped one-to-one
        /// to a record member of the same name.
        /// </summary>
        public Span<byte> Xrcrf
        {
            get => _rec.Xrcrf; 
        }
            
        public Span<byte> Xorcrf
        {
            get => _rec.Xorcrf; 
        }
            
        public Span<byte> Xrcrn
        {
            get => _rec.Xrcrn; 
        }
            
        public Span<byte> Xorcrn
        {
            get => _rec.Xorcrn; 
        }
            
        public Span<byte> Xqres
        {
            get => _rec.Xqres; 
        }
            
        public Span<byte> Xoqres
        {
            get => _rec.Xoqres; 
        }
            
        public uint Iid
        {
            get => _rec.Iid; 
            set => _rec.Iid = value; 
        }
            
        public ushort Poln
        {
            get => _rec.Poln; 
            set => _rec.Poln = value; 
        }
            
        public uint Vmsid
        {
            get => _rec.Vmsid; 
            set => _rec.Vmsid = value; 
        }
            
        public string Buyref
        {
            get => Text.ToStringUnpadded(_rec.Buyref); 
            set => Text.ToTextLeftJustified(value, _rec.Buyref); 
        }
            
        /// <summary>
        /// Another uint passed straight through, like Iid and Vmsid above. The model assigns or
        /// checks no value here.
        /// </summary>
        public uint Pad_uid
        {
            get => _rec.Pad_uid; 
            set => _rec.Pad_uid = value; 
        }
            
        public ushort Pspec
        {
            get => _rec.Pspec; 
            set => _rec.Pspec = value; 
        }
            
        public uint Piid
        {
            get => _rec.Piid; 
            set => _rec.Piid = value; 
        }
            
        public Span<byte> Vdis
        {
            get => _rec.Vdis; 
        }
            
        /// <summary>
        /// Price_prc_uid, Cost_prc_uid and Dis_prc_uid are separate uint members. Each is read and
        /// written on its own, with no link between them in this class.
        /// </summary>
        public uint Price_prc_uid
        {
            get => _rec.Price_prc_uid; 
            set => _rec.Price_prc_uid = value; 
        }
            
        public Span<byte> Mrp
        {
            get => _rec.Mrp; 
        }
            
        public Span<byte> Mra
        {
            get => _rec.Mra; 
        }
            
        public uint Cost_prc_uid
        {
            get => _rec.Cost_prc_uid; 
            set => _rec.Cost_prc_uid = value; 
        }
            
        /// <summary>
        /// Fb7_0 through Fb7_4 number only five accessors, so no Fb7_5 to Fb7_7 properties exist on
        /// the model.
        /// </summary>
        public bool Fb7_0
        {
            get => _rec.Fb7_0; 
            set => _rec.Fb7_0 = value; 
        }
            
        public bool Fb7_1
        {
            get => _rec.Fb7_1; 
            set => _rec.Fb7_1 = value; 
        }
            
        public bool Fb7_2
        {
            get => _rec.Fb7_2; 
            set => _rec.Fb7_2 = value; 
        }
            
        public bool Fb7_3
        {
            get => _rec.Fb7_3; 
            set => _rec.Fb7_3 = value; 
        }
            
        public bool Fb7_4
        {
            get => _rec.Fb7_4; 
            set => _rec.Fb7_4 = value; 
        }
            
        public uint Dis_prc_uid
        {
            get => _rec.Dis_prc_uid; 
            set => _rec.Dis_prc_uid = value; 
        }
            
        public Span<byte> Drcv
        {
            get => _rec.Drcv; 
        }
            
        /// <summary>
        /// Dec_cur is converted as text, while Dec_upr, Dec_net and Dec_tax below are handed out as
        /// raw spans. Only the currency field goes through the Text helpers.
        /// </summary>
        public string Dec_cur
        {
            get => Text.ToStringUnpadded(_rec.Dec_cur); 
            set => Text.ToTextLeftJustified(value, _rec.Dec_cur); 
        }
            
        public Span<byte> Dec_upr
        {
            get => _rec.Dec_upr; 
        }
            
        public Span<byte> Dec_net
        {
            get => _rec.Dec_net; 
        }
            
        public Span<byte> Dec_tax
        {
            get => _rec.Dec_tax; 
        }
            
        public Date2 Itd
        {
            get => _rec.Itd; 
            set => _rec.Itd = value; 
        }
            
        /// <summary>
        /// Sp1 is converted through the same left-justified helper as the other text fields.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1); 
            set => Text.ToTextLeftJustified(value, _rec.Sp1); 
        }
            
        public byte Acpsi
        {
            get => _rec.Acpsi; 
            set => _rec.Acpsi = value; 
        }
            
        public Span<byte> Acupr
        {
            get => _rec.Acupr; 
        }
            
        /// <summary>
        /// Fb5_0 through Fb5_7 are the last group of eight bool accessors, forwarded like the
        /// others.
        /// </summary>
        public bool Fb5_0
        {
            get => _rec.Fb5_0; 
            set => _rec.Fb5_0 = value; 
        }
            
        public bool Fb5_1
        {
            get => _rec.Fb5_1; 
            set => _rec.Fb5_1 = value; 
        }
            
        public bool Fb5_2
        {
            get => _rec.Fb5_2; 
            set => _rec.Fb5_2 = value; 
        }
            
        public bool Fb5_3
        {
            get => _rec.Fb5_3; 
            set => _rec.Fb5_3 = value; 
        }
            
        public bool Fb5_4
        {
            get => _rec.Fb5_4; 
            set => _rec.Fb5_4 = value; 
        }
            
        public bool Fb5_5
        {
            get => _rec.Fb5_5; 
            set => _rec.Fb5_5 = value; 
        }
            
        public bool Fb5_6
        {
            get => _rec.Fb5_6; 
            set => _rec.Fb5_6 = value; 
        }
            
        public bool Fb5_7
        {
            get => _rec.Fb5_7; 
            set => _rec.Fb5_7 = value; 
        }
            
        public byte Csi
        {
            get => _rec.Csi; 
            set => _rec.Csi = value; 
        }
            
        public byte Psi
        {
            get => _rec.Psi; 
            set => _rec.Psi = value; 
        }
            
        /// <summary>
        /// Pon goes through the left-justified text path, so its stored layout matches the other
        /// left-justified fields.
        /// </summary>
        public string Pon
        {
            get => Text.ToStringUnpadded(_rec.Pon); 
            set => Text.ToTextLeftJustified(value, _rec.Pon); 
        }
            
        public ushort Advnn
        {
            get => _rec.Advnn; 
            set => _rec.Advnn = value; 
        }
            
        public Span<byte> Ondq
        {
            get => _rec.Ondq; 
        }
            
        public uint Cusac
        {
            get => _rec.Cusac; 
            set => _rec.Cusac = value; 
        }
            
        public Date2 Reqdt
        {
            get => _rec.Reqdt; 
            set => _rec.Reqdt = value; 
        }
            
        public Span<byte> Vat
        {
            get => _rec.Vat; 
        }
            
        public Span<byte> Xmass
        {
            get => _rec.Xmass; 
        }
            
        /// <summary>
        /// Com is the last text field and uses the same left-justified conversion.
        /// </summary>
        public string Com
        {
            get => Text.ToStringUnpadded(_rec.Com); 
            set => Text.ToTextLeftJustified(value, _rec.Com); 
        }
            
        /// <summary>
        /// Ptr4 is a uint, while Ptr above is a ushort. Each forwards to its own record member, so
        /// writing one never sets the other.
        /// </summary>
        public uint Ptr4
        {
            get => _rec.Ptr4; 
            set => _rec.Ptr4 = value; 
        }
    
    }
}
