/*
 * Wraps two account definition records, TXAC_DEF4 and TXAC_DEF50, in model classes that pair each
 * record with the record number it was loaded under and expose the record's members as public
 * properties. Data enters each model once, through its internal constructor. After that, every
 * property getter reads from, and every setter writes to, the single record field the model holds,
 * so reads see earlier writes made through the same model. Text members are converted through the
 * Text helper in both directions, while numeric, Boolean, date and clock members pass through
 * unchanged. Code in the same assembly can reach the held record itself through UnderlyingRecord.
 */
using Lorlemex.ServiceLayer.Entities;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Model over a TXAC_DEF4 record. Only code in this assembly can create one, because the
    /// constructor is internal. The record number it carries stays fixed for the lifetime of the
    /// instance, while the record's members can be read and changed freely through the properties.
    /// </summary>
    public class TXAC_DEF4Model
    {
        /// <summary>
        /// The only state the model keeps besides its record number. Every property accessor below
        /// reads or assigns through this field and through no other storage.
        /// </summary>
        TXAC_DEF4 _rec;
        /// <summary>
        /// Returns a reference to the field rather than its value. Internal code that assigns
        /// through it replaces the record the properties read from then on, and code that changes
        /// members through it changes what the getters return. The model keeps no second copy that
        /// could fall out of step.
        /// </summary>
        internal ref TXAC_DEF4 UnderlyingRecord => ref _rec;

        /// <summary>
        /// rrn is stored as given with no range check. Nothing here checks rec's contents either,
        /// so the properties report whatever the caller passed in.
        /// </summary>
        internal TXAC_DEF4Model(uint rrn, TXAC_DEF4 rec)
        {
            _rec = rec;
            // RandomRecordNumber has no setter, so this constructor assignment is the only place
            // it is set. A caller needing a different number has to build a new model.
            RandomRecordNumber = rrn;
        }

        //
        // Record number
        public uint RandomRecordNumber { get; }

        //
        // Properties
        public String Key { get { return Text.ToStringUnpadded(_rec.Key); } set { Text.ToTextLeftJustified(value, _rec.Key); } }
        /// <summary>
        /// Byte properties accept only 0 to 255, which the type enforces. The setter assigns
        /// without any further check, so any narrower range rule for the value has to be kept
        /// outside this class.
        /// </summary>
        public Byte Cata { get { return _rec.Cata; } set { _rec.Cata = value; } }
        /// <summary>
        /// Each Boolean property maps to the record member of the same name in both directions.
        /// Whether members in the same numbered group share storage is decided by the record type,
        /// not here.
        /// </summary>
        public Boolean Flg1_0 { get { return _rec.Flg1_0; } set { _rec.Flg1_0 = value; } }
        public Boolean Flg1_1 { get { return _rec.Flg1_1; } set { _rec.Flg1_1 = value; } }
        public Boolean Flg1_2 { get { return _rec.Flg1_2; } set { _rec.Flg1_2 = value; } }
        public Boolean Flg1_3 { get { return _rec.Flg1_3; } set { _rec.Flg1_3 = value; } }
        public Byte Loc { get { return _rec.Loc; } set { _rec.Loc = value; } }
        public Byte Osc { get { return _rec.Osc; } set { _rec.Osc = value; } }
        public Byte Dep { get { return _rec.Dep; } set { _rec.Dep = value; } }
        public Byte Ccc { get { return _rec.Ccc; } set { _rec.Ccc = value; } }
        /// <summary>
        /// Sp1 is handled like Key. The getter builds a new string from the record's text field
        /// through Text.ToStringUnpadded. The setter does not replace the field but hands it to
        /// Text.ToTextLeftJustified to be written into, so how an overlong or null value is treated
        /// is up to that helper.
        /// </summary>
        public String Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
        /// <summary>
        /// UInt16 members take 0 to 65535. Rtp also appears on TXAC_DEF50Model with the same get
        /// and set pattern.
        /// </summary>
        public UInt16 Rtp { get { return _rec.Rtp; } set { _rec.Rtp = value; } }
    }

    /// <summary>
    /// Model over the larger TXAC_DEF50 record, built the same way as TXAC_DEF4Model: an internal
    /// constructor taking a record number and a record, a ref accessor to the held record, and one
    /// pass-through property per record member. Apart from sharing that pattern and the Key and Rtp
    /// names, the two classes are unrelated and neither uses the other.
    /// </summary>
    public class TXAC_DEF50Model
    {
        /// <summary>
        /// Sole record state for this model. The many properties below all read and write this one
        /// field, so updates made through different properties accumulate in it.
        /// </summary>
        TXAC_DEF50 _rec;
        /// <summary>
        /// As in the smaller model, the ref return lets assembly code read or change the held
        /// record in place. An assignment through it changes what every property getter returns
        /// from then on.
        /// </summary>
        internal ref TXAC_DEF50 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Stores the number and the record without checks. rrn is not read by any property; it is
        /// only exposed through RandomRecordNumber.
        /// </summary>
        internal TXAC_DEF50Model(uint rrn, TXAC_DEF50 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        //
        // Record number
        public uint RandomRecordNumber { get; }

        //
        // Properties
        public String Key { get { return Text.ToStringUnpadded(_rec.Key); } set { Text.ToTextLeftJustified(value, _rec.Key); } }
        /// <summary>
        /// The Boolean groups named Fb1 through Fb14, Dtsp_cvt1, Auto_oop, Hosl1, Hosl2, Languages
        /// and Languages2 all follow one rule. Get returns the same-named record member and set
        /// assigns it, and the model touches no other member.
        /// </summary>
        public Boolean Fb1_0 { get { return _rec.Fb1_0; } set { _rec.Fb1_0 = value; } }
        public Boolean Fb1_1 { get { return _rec.Fb1_1; } set { _rec.Fb1_1 = value; } }
        public Boolean Fb1_2 { get { return _rec.Fb1_2; } set { _rec.Fb1_2 = value; } }
        public Boolean Fb1_3 { get { return _rec.Fb1_3; } set { _rec.Fb1_3 = value; } }
        public Boolean Fb1_4 { get { return _rec.Fb1_4; } set { _rec.Fb1_4 = value; } }
        public Boolean Fb1_5 { get { return _rec.Fb1_5; } set { _rec.Fb1_5 = value; } }
        public Boolean Fb1_6 { get { return _rec.Fb1_6; } set { _rec.Fb1_6 = value; } }
        public Boolean Fb1_7 { get { return _rec.Fb1_7; } set { _rec.Fb1_7 = value; } }
        /// <summary>
        /// Dashrfi is a 16-bit unsigned value. A caller holding a wider integer must cast it first,
        /// and an unchecked cast wraps, so 65536 becomes 0 before the setter ever sees it.
        /// </summary>
        public UInt16 Dashrfi { get { return _rec.Dashrfi; } set { _rec.Dashrfi = value; } }
        public Byte Cusdm { get { return _rec.Cusdm; } set { _rec.Cusdm = value; } }
        public Byte Stksps { get { return _rec.Stksps; } set { _rec.Stksps = value; } }
        public Boolean Fb2_0 { get { return _rec.Fb2_0; } set { _rec.Fb2_0 = value; } }
        public Boolean Fb2_1 { get { return _rec.Fb2_1; } set { _rec.Fb2_1 = value; } }
        public Boolean Fb2_2 { get { return _rec.Fb2_2; } set { _rec.Fb2_2 = value; } }
        public Boolean Fb2_3 { get { return _rec.Fb2_3; } set { _rec.Fb2_3 = value; } }
        public Boolean Fb2_4 { get { return _rec.Fb2_4; } set { _rec.Fb2_4 = value; } }
        public Boolean Fb2_5 { get { return _rec.Fb2_5; } set { _rec.Fb2_5 = value; } }
        public Boolean Fb2_6 { get { return _rec.Fb2_6; } set { _rec.Fb2_6 = value; } }
        public Boolean Fb2_7 { get { return _rec.Fb2_7; } set { _rec.Fb2_7 = value; } }
        public Byte Ddprov { get { return _rec.Ddprov; } set { _rec.Ddprov = value; } }
        public Boolean Fb3_0 { get { return _rec.Fb3_0; } set { _rec.Fb3_0 = value; } }
        public Boolean Fb3_1 { get { return _rec.Fb3_1; } set { _rec.Fb3_1 = value; } }
        public Boolean Fb3_2 { get { return _rec.Fb3_2; } set { _rec.Fb3_2 = value; } }
        public Boolean Fb3_3 { get { return _rec.Fb3_3; } set { _rec.Fb3_3 = value; } }
        public Boolean Fb3_4 { get { return _rec.Fb3_4; } set { _rec.Fb3_4 = value; } }
        public Boolean Fb3_5 { get { return _rec.Fb3_5; } set { _rec.Fb3_5 = value; } }
        public Boolean Fb3_6 { get { return _rec.Fb3_6; } set { _rec.Fb3_6 = value; } }
        public Boolean Fb3_7 { get { return _rec.Fb3_7; } set { _rec.Fb3_7 = value; } }
        public Byte Afsopdd { get { return _rec.Afsopdd; } set { _rec.Afsopdd = value; } }
        public Boolean Fb4_0 { get { return _rec.Fb4_0; } set { _rec.Fb4_0 = value; } }
        public Boolean Fb4_1 { get { return _rec.Fb4_1; } set { _rec.Fb4_1 = value; } }
        public Boolean Fb4_2 { get { return _rec.Fb4_2; } set { _rec.Fb4_2 = value; } }
        public Boolean Fb4_3 { get { return _rec.Fb4_3; } set { _rec.Fb4_3 = value; } }
        public Boolean Fb4_4 { get { return _rec.Fb4_4; } set { _rec.Fb4_4 = value; } }
        public Boolean Fb4_5 { get { return _rec.Fb4_5; } set { _rec.Fb4_5 = value; } }
        public Boolean Fb4_6 { get { return _rec.Fb4_6; } set { _rec.Fb4_6 = value; } }
        public Boolean Fb4_7 { get { return _rec.Fb4_7; } set { _rec.Fb4_7 = value; } }
        public Byte Sladrtyp { get { return _rec.Sladrtyp; } set { _rec.Sladrtyp = value; } }
        public Byte Ebsite { get { return _rec.Ebsite; } set { _rec.Ebsite = value; } }
        public Byte Grfwcm { get { return _rec.Grfwcm; } set { _rec.Grfwcm = value; } }
        public Boolean Fb5_0 { get { return _rec.Fb5_0; } set { _rec.Fb5_0 = value; } }
        public Boolean Fb5_1 { get { return _rec.Fb5_1; } set { _rec.Fb5_1 = value; } }
        public Boolean Fb5_2 { get { return _rec.Fb5_2; } set { _rec.Fb5_2 = value; } }
        public Boolean Fb5_3 { get { return _rec.Fb5_3; } set { _rec.Fb5_3 = value; } }
        public Boolean Fb5_4 { get { return _rec.Fb5_4; } set { _rec.Fb5_4 = value; } }
        public Boolean Fb5_5 { get { return _rec.Fb5_5; } set { _rec.Fb5_5 = value; } }
        public Boolean Fb5_6 { get { return _rec.Fb5_6; } set { _rec.Fb5_6 = value; } }
        public Boolean Fb5_7 { get { return _rec.Fb5_7; } set { _rec.Fb5_7 = value; } }
        public Byte Sdd { get { return _rec.Sdd; } set { _rec.Sdd = value; } }
        public Byte Pkexit { get { return _rec.Pkexit; } set { _rec.Pkexit = value; } }
        /// <summary>
        /// Maxup is the only member in either class exposed as Span&lt;Byte&gt;, and it has no
        /// setter, so the property itself can't be reassigned. Callers read or write individual
        /// bytes through the span's indexer, and the span's length is whatever the record member
        /// yields. Because Span is a ref struct, the returned value can't be stored in a class
        /// field or kept across an await.
        /// </summary>
        public Span<Byte> Maxup { get { return _rec.Maxup; } }
        public Boolean Fb6_0 { get { return _rec.Fb6_0; } set { _rec.Fb6_0 = value; } }
        public Boolean Fb6_1 { get { return _rec.Fb6_1; } set { _rec.Fb6_1 = value; } }
        public Boolean Fb6_2 { get { return _rec.Fb6_2; } set { _rec.Fb6_2 = value; } }
        public Boolean Fb6_3 { get { return _rec.Fb6_3; } set { _rec.Fb6_3 = value; } }
        public Boolean Fb6_4 { get { return _rec.Fb6_4; } set { _rec.Fb6_4 = value; } }
        public Boolean Fb6_5 { get { return _rec.Fb6_5; } set { _rec.Fb6_5 = value; } }
        public Boolean Fb6_6 { get { return _rec.Fb6_6; } set { _rec.Fb6_6 = value; } }
        public Boolean Fb6_7 { get { return _rec.Fb6_7; } set { _rec.Fb6_7 = value; } }
        public Byte Pkexitr { get { return _rec.Pkexitr; } set { _rec.Pkexitr = value; } }
        public UInt16 Imgcatdef { get { return _rec.Imgcatdef; } set { _rec.Imgcatdef = value; } }
        /// <summary>
        /// UInt32 members such as Sasset, Pqpt and Touchretail_last_uid take 0 to 4,294,967,295 and
        /// are passed through unchanged in both directions.
        /// </summary>
        public UInt32 Sasset { get { return _rec.Sasset; } set { _rec.Sasset = value; } }
        public Byte Palf { get { return _rec.Palf; } set { _rec.Palf = value; } }
        public Boolean Fb7_0 { get { return _rec.Fb7_0; } set { _rec.Fb7_0 = value; } }
        public Boolean Fb7_1 { get { return _rec.Fb7_1; } set { _rec.Fb7_1 = value; } }
        public Boolean Fb7_2 { get { return _rec.Fb7_2; } set { _rec.Fb7_2 = value; } }
        public Boolean Fb7_3 { get { return _rec.Fb7_3; } set { _rec.Fb7_3 = value; } }
        public Boolean Fb7_4 { get { return _rec.Fb7_4; } set { _rec.Fb7_4 = value; } }
        public Boolean Fb7_5 { get { return _rec.Fb7_5; } set { _rec.Fb7_5 = value; } }
        public Boolean Fb7_6 { get { return _rec.Fb7_6; } set { _rec.Fb7_6 = value; } }
        public Boolean Fb7_7 { get { return _rec.Fb7_7; } set { _rec.Fb7_7 = value; } }
        public Boolean Fb8_0 { get { return _rec.Fb8_0; } set { _rec.Fb8_0 = value; } }
        public Boolean Fb8_1 { get { return _rec.Fb8_1; } set { _rec.Fb8_1 = value; } }
        public Boolean Fb8_2 { get { return _rec.Fb8_2; } set { _rec.Fb8_2 = value; } }
        public Boolean Fb8_3 { get { return _rec.Fb8_3; } set { _rec.Fb8_3 = value; } }
        public Boolean Fb8_4 { get { return _rec.Fb8_4; } set { _rec.Fb8_4 = value; } }
        public Boolean Fb8_5 { get { return _rec.Fb8_5; } set { _rec.Fb8_5 = value; } }
        public Boolean Fb8_6 { get { return _rec.Fb8_6; } set { _rec.Fb8_6 = value; } }
        public Boolean Fb8_7 { get { return _rec.Fb8_7; } set { _rec.Fb8_7 = value; } }
        public UInt32 Pqpt { get { return _rec.Pqpt; } set { _rec.Pqpt = value; } }
        public Boolean Dtsp_cvt1_0 { get { return _rec.Dtsp_cvt1_0; } set { _rec.Dtsp_cvt1_0 = value; } }
        public Boolean Dtsp_cvt1_1 { get { return _rec.Dtsp_cvt1_1; } set { _rec.Dtsp_cvt1_1 = value; } }
        public Boolean Dtsp_cvt1_2 { get { return _rec.Dtsp_cvt1_2; } set { _rec.Dtsp_cvt1_2 = value; } }
        public Boolean Dtsp_cvt1_3 { get { return _rec.Dtsp_cvt1_3; } set { _rec.Dtsp_cvt1_3 = value; } }
        public Boolean Dtsp_cvt1_4 { get { return _rec.Dtsp_cvt1_4; } set { _rec.Dtsp_cvt1_4 = value; } }
        public Boolean Dtsp_cvt1_5 { get { return _rec.Dtsp_cvt1_5; } set { _rec.Dtsp_cvt1_5 = value; } }
        public Boolean Dtsp_cvt1_6 { get { return _rec.Dtsp_cvt1_6; } set { _rec.Dtsp_cvt1_6 = value; } }
        /// <summary>
        /// Add passes the record's Date2 value straight through. This model does no date conversion
        /// or validation, so whatever Date2 accepts is what the record receives.
        /// </summary>
        public Date2 Add { get { return _rec.Add; } set { _rec.Add = value; } }
        public Byte Pkexitd { get { return _rec.Pkexitd; } set { _rec.Pkexitd = value; } }
        public Boolean Fb9_0 { get { return _rec.Fb9_0; } set { _rec.Fb9_0 = value; } }
        public Boolean Fb9_1 { get { return _rec.Fb9_1; } set { _rec.Fb9_1 = value; } }
        public Boolean Fb9_2 { get { return _rec.Fb9_2; } set { _rec.Fb9_2 = value; } }
        public Boolean Fb9_3 { get { return _rec.Fb9_3; } set { _rec.Fb9_3 = value; } }
        public Boolean Fb9_4 { get { return _rec.Fb9_4; } set { _rec.Fb9_4 = value; } }
        public Boolean Fb9_5 { get { return _rec.Fb9_5; } set { _rec.Fb9_5 = value; } }
        public Boolean Fb9_6 { get { return _rec.Fb9_6; } set { _rec.Fb9_6 = value; } }
        public Boolean Fb9_7 { get { return _rec.Fb9_7; } set { _rec.Fb9_7 = value; } }
        public Boolean Auto_oop_0 { get { return _rec.Auto_oop_0; } set { _rec.Auto_oop_0 = value; } }
        public Boolean Auto_oop_1 { get { return _rec.Auto_oop_1; } set { _rec.Auto_oop_1 = value; } }
        public Boolean Auto_oop_2 { get { return _rec.Auto_oop_2; } set { _rec.Auto_oop_2 = value; } }
        public Boolean Auto_oop_3 { get { return _rec.Auto_oop_3; } set { _rec.Auto_oop_3 = value; } }
        public Boolean Auto_oop_4 { get { return _rec.Auto_oop_4; } set { _rec.Auto_oop_4 = value; } }
        public Boolean Auto_oop_5 { get { return _rec.Auto_oop_5; } set { _rec.Auto_oop_5 = value; } }
        public Boolean Auto_oop_6 { get { return _rec.Auto_oop_6; } set { _rec.Auto_oop_6 = value; } }
        public Boolean Auto_oop_7 { get { return _rec.Auto_oop_7; } set { _rec.Auto_oop_7 = value; } }
        public UInt32 Touchretail_last_uid { get { return _rec.Touchretail_last_uid; } set { _rec.Touchretail_last_uid = value; } }
        public Boolean Fb10_0 { get { return _rec.Fb10_0; } set { _rec.Fb10_0 = value; } }
        public Boolean Fb10_1 { get { return _rec.Fb10_1; } set { _rec.Fb10_1 = value; } }
        public Boolean Fb10_2 { get { return _rec.Fb10_2; } set { _rec.Fb10_2 = value; } }
        public Boolean Fb10_3 { get { return _rec.Fb10_3; } set { _rec.Fb10_3 = value; } }
        public Boolean Fb10_4 { get { return _rec.Fb10_4; } set { _rec.Fb10_4 = value; } }
        public Boolean Fb10_5 { get { return _rec.Fb10_5; } set { _rec.Fb10_5 = value; } }
        public Boolean Fb10_6 { get { return _rec.Fb10_6; } set { _rec.Fb10_6 = value; } }
        public Boolean Fb10_7 { get { return _rec.Fb10_7; } set { _rec.Fb10_7 = value; } }
        /// <summary>
        /// Wjs and Wrsg are separate byte members placed between two Boolean groups. The order of
        /// properties in this class has no effect on the record, so adding or moving a property
        /// here changes nothing in its layout.
        /// </summary>
        public Byte Wjs { get { return _rec.Wjs; } set { _rec.Wjs = value; } }
        public Byte Wrsg { get { return _rec.Wrsg; } set { _rec.Wrsg = value; } }
        public Boolean Fb11_0 { get { return _rec.Fb11_0; } set { _rec.Fb11_0 = value; } }
        public Boolean Fb11_1 { get { return _rec.Fb11_1; } set { _rec.Fb11_1 = value; } }
        public Boolean Fb11_2 { get { return _rec.Fb11_2; } set { _rec.Fb11_2 = value; } }
        public Boolean Fb11_3 { get { return _rec.Fb11_3; } set { _rec.Fb11_3 = value; } }
        public Boolean Fb11_4 { get { return _rec.Fb11_4; } set { _rec.Fb11_4 = value; } }
        public Boolean Fb11_5 { get { return _rec.Fb11_5; } set { _rec.Fb11_5 = value; } }
        public Boolean Fb11_6 { get { return _rec.Fb11_6; } set { _rec.Fb11_6 = value; } }
        public Boolean Fb11_7 { get { return _rec.Fb11_7; } set { _rec.Fb11_7 = value; } }
        /// <summary>
        /// RESERVED is exposed as read-write text through the same Text helpers as Key. Assigning
        /// it writes into the record like any other text member.
        /// </summary>
        public String RESERVED { get { return Text.ToStringUnpadded(_rec.RESERVED); } set { Text.ToTextLeftJustified(value, _rec.RESERVED); } }
        public Boolean Fb12_0 { get { return _rec.Fb12_0; } set { _rec.Fb12_0 = value; } }
        public Boolean Fb12_1 { get { return _rec.Fb12_1; } set { _rec.Fb12_1 = value; } }
        public Boolean Fb12_2 { get { return _rec.Fb12_2; } set { _rec.Fb12_2 = value; } }
        public Boolean Fb12_3 { get { return _rec.Fb12_3; } set { _rec.Fb12_3 = value; } }
        public Boolean Fb12_4 { get { return _rec.Fb12_4; } set { _rec.Fb12_4 = value; } }
        public Boolean Fb12_5 { get { return _rec.Fb12_5; } set { _rec.Fb12_5 = value; } }
        public Boolean Fb12_6 { get { return _rec.Fb12_6; } set { _rec.Fb12_6 = value; } }
        public Boolean Fb12_7 { get { return _rec.Fb12_7; } set { _rec.Fb12_7 = value; } }
        public Boolean Hosl1_0 { get { return _rec.Hosl1_0; } set { _rec.Hosl1_0 = value; } }
        public Boolean Hosl1_1 { get { return _rec.Hosl1_1; } set { _rec.Hosl1_1 = value; } }
        public Boolean Hosl1_2 { get { return _rec.Hosl1_2; } set { _rec.Hosl1_2 = value; } }
        public Boolean Hosl1_3 { get { return _rec.Hosl1_3; } set { _rec.Hosl1_3 = value; } }
        public Boolean Hosl1_4 { get { return _rec.Hosl1_4; } set { _rec.Hosl1_4 = value; } }
        public Boolean Hosl1_5 { get { return _rec.Hosl1_5; } set { _rec.Hosl1_5 = value; } }
        public Boolean Hosl1_6 { get { return _rec.Hosl1_6; } set { _rec.Hosl1_6 = value; } }
        public Boolean Hosl1_7 { get { return _rec.Hosl1_7; } set { _rec.Hosl1_7 = value; } }
        public Boolean Hosl2_0 { get { return _rec.Hosl2_0; } set { _rec.Hosl2_0 = value; } }
        public Boolean Hosl2_1 { get { return _rec.Hosl2_1; } set { _rec.Hosl2_1 = value; } }
        public Boolean Hosl2_2 { get { return _rec.Hosl2_2; } set { _rec.Hosl2_2 = value; } }
        public Boolean Hosl2_3 { get { return _rec.Hosl2_3; } set { _rec.Hosl2_3 = value; } }
        /// <summary>
        /// Sp_terminal_upto carries a Clock value straight through, the same way Add carries a
        /// Date2.
        /// </summary>
        public Clock Sp_terminal_upto { get { return _rec.Sp_terminal_upto; } set { _rec.Sp_terminal_upto = value; } }
        public Byte Cdlf { get { return _rec.Cdlf; } set { _rec.Cdlf = value; } }
        public Boolean Languages_0 { get { return _rec.Languages_0; } set { _rec.Languages_0 = value; } }
        public Boolean Languages_1 { get { return _rec.Languages_1; } set { _rec.Languages_1 = value; } }
        public Boolean Languages_2 { get { return _rec.Languages_2; } set { _rec.Languages_2 = value; } }
        public Boolean Languages_3 { get { return _rec.Languages_3; } set { _rec.Languages_3 = value; } }
        public Boolean Languages_4 { get { return _rec.Languages_4; } set { _rec.Languages_4 = value; } }
        public Boolean Languages_5 { get { return _rec.Languages_5; } set { _rec.Languages_5 = value; } }
        public Boolean Languages_6 { get { return _rec.Languages_6; } set { _rec.Languages_6 = value; } }
        public Boolean Languages_7 { get { return _rec.Languages_7; } set { _rec.Languages_7 = value; } }
        public Boolean Languages2_0 { get { return _rec.Languages2_0; } set { _rec.Languages2_0 = value; } }
        public Boolean Languages2_1 { get { return _rec.Languages2_1; } set { _rec.Languages2_1 = value; } }
        public Boolean Languages2_2 { get { return _rec.Languages2_2; } set { _rec.Languages2_2 = value; } }
        public Boolean Languages2_3 { get { return _rec.Languages2_3; } set { _rec.Languages2_3 = value; } }
        public Boolean Languages2_4 { get { return _rec.Languages2_4; } set { _rec.Languages2_4 = value; } }
        public Boolean Fb13_0 { get { return _rec.Fb13_0; } set { _rec.Fb13_0 = value; } }
        public Boolean Fb13_1 { get { return _rec.Fb13_1; } set { _rec.Fb13_1 = value; } }
        public Boolean Fb13_2 { get { return _rec.Fb13_2; } set { _rec.Fb13_2 = value; } }
        public Boolean Fb13_3 { get { return _rec.Fb13_3; } set { _rec.Fb13_3 = value; } }
        public Boolean Fb13_4 { get { return _rec.Fb13_4; } set { _rec.Fb13_4 = value; } }
        public Boolean Fb13_5 { get { return _rec.Fb13_5; } set { _rec.Fb13_5 = value; } }
        public Boolean Fb13_6 { get { return _rec.Fb13_6; } set { _rec.Fb13_6 = value; } }
        public Boolean Fb13_7 { get { return _rec.Fb13_7; } set { _rec.Fb13_7 = value; } }
        /// <summary>
        /// Each of this run of five Byte members is independent. Setting one leaves the others
        /// unchanged as far as this model is concerned.
        /// </summary>
        public Byte Apmd { get { return _rec.Apmd; } set { _rec.Apmd = value; } }
        public Byte Cmailr { get { return _rec.Cmailr; } set { _rec.Cmailr = value; } }
        public Byte Cmobr { get { return _rec.Cmobr; } set { _rec.Cmobr = value; } }
        public Byte Dcmailr { get { return _rec.Dcmailr; } set { _rec.Dcmailr = value; } }
        public Byte Dcmobr { get { return _rec.Dcmobr; } set { _rec.Dcmobr = value; } }
        public Boolean Fb14_0 { get { return _rec.Fb14_0; } set { _rec.Fb14_0 = value; } }
        public Boolean Fb14_1 { get { return _rec.Fb14_1; } set { _rec.Fb14_1 = value; } }
        public Boolean Fb14_2 { get { return _rec.Fb14_2; } set { _rec.Fb14_2 = value; } }
        public Boolean Fb14_3 { get { return _rec.Fb14_3; } set { _rec.Fb14_3 = value; } }
        public Boolean Fb14_4 { get { return _rec.Fb14_4; } set { _rec.Fb14_4 = value; } }
        public Boolean Fb14_5 { get { return _rec.Fb14_5; } set { _rec.Fb14_5 = value; } }
        public Boolean Fb14_6 { get { return _rec.Fb14_6; } set { _rec.Fb14_6 = value; } }
        public Boolean Fb14_7 { get { return _rec.Fb14_7; } set { _rec.Fb14_7 = value; } }
        public UInt16 Lddbn { get { return _rec.Lddbn; } set { _rec.Lddbn = value; } }
        /// <summary>
        /// The Last_ members are text, like Key. Each getter produces a new string from the
        /// record's field, and each setter writes into that field through Text.ToTextLeftJustified.
        /// A string that is read, changed and assigned back therefore passes through both helpers
        /// once each.
        /// </summary>
        public String Last_goa_booking { get { return Text.ToStringUnpadded(_rec.Last_goa_booking); } set { Text.ToTextLeftJustified(value, _rec.Last_goa_booking); } }
        public String Last_sales_credit_note { get { return Text.ToStringUnpadded(_rec.Last_sales_credit_note); } set { Text.ToTextLeftJustified(value, _rec.Last_sales_credit_note); } }
        public String Last_sales_invoice { get { return Text.ToStringUnpadded(_rec.Last_sales_invoice); } set { Text.ToTextLeftJustified(value, _rec.Last_sales_invoice); } }
        public String Last_delivery_note { get { return Text.ToStringUnpadded(_rec.Last_delivery_note); } set { Text.ToTextLeftJustified(value, _rec.Last_delivery_note); } }
        public String Last_sales_order { get { return Text.ToStringUnpadded(_rec.Last_sales_order); } set { Text.ToTextLeftJustified(value, _rec.Last_sales_order); } }
        /// <summary>
        /// Rtp is the last property here, as it is in TXAC_DEF4Model. The two classes expose it
        /// under the same name and type, but each reads its own held record.
        /// </summary>
        public UInt16 Rtp { get { return _rec.Rtp; } set { _rec.Rtp = value; } }
    }
}
