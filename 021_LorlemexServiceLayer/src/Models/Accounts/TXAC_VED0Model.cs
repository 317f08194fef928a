/*
 * Wraps one stored record so callers can read and change its members as typed properties, while
 * the model keeps the record in a private field alongside a fixed record number. Numbers, flags
 * and Clock values pass straight to and from the same-named record members, and text members go
 * through the kernel Text helper pair. The market, hold-quantity and account groups are handed out
 * as spans with no setter. Every property reads the field afresh, so a record replaced through
 * UnderlyingRecord shows at once.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_VED0Model
    {
        /// <summary>
        /// The only state besides the record number. Every property reads and writes members of
        /// this field on each call, with no cached copies.
        /// </summary>
        private Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VED0 _rec;

        /// <summary>
        /// A ref return exposes the field itself, not its current value, so assigning through it
        /// replaces the record that every property uses from then on.
        /// </summary>
        internal ref Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VED0 UnderlyingRecord
        {
            get => ref _rec;
        }
        /// <summary>
        /// Callable only from inside the same assembly. The record number is kept in its own
        /// read-only property, so it stays with the model even if the record is later replaced
        /// through UnderlyingRecord.
        /// </summary>
        internal TXAC_VED0Model(uint rrn, Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VED0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Set once by the constructor and never written again; nothing done to the record changes
        /// it.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Numeric members like this one are plain pass-throughs: the setter stores any value of
        /// the property's type with no range check, so 0 and 255 alike reach the record.
        /// </summary>
        public byte Fcussln
        {
            get => _rec.Fcussln;
            set => _rec.Fcussln = value;
        }
        /// <summary>
        /// Handled as a whole uint, so the full range from 0 to 4294967295 is accepted; the model
        /// neither splits nor checks it.
        /// </summary>
        public uint Fcusac
        {
            get => _rec.Fcusac;
            set => _rec.Fcusac = value;
        }
        public ushort Fcuscon
        {
            get => _rec.Fcuscon;
            set => _rec.Fcuscon = value;
        }
        public byte Fmaster
        {
            get => _rec.Fmaster;
            set => _rec.Fmaster = value;
        }
        public byte Frelmode
        {
            get => _rec.Frelmode;
            set => _rec.Frelmode = value;
        }
        public byte Sp1
        {
            get => _rec.Sp1;
            set => _rec.Sp1 = value;
        }

        /// <summary>
        /// Flg_0 to Flg_7 are eight separate bool properties, each bound to the record member of
        /// the same name, and setting one writes only that member as far as this class is
        /// concerned.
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
        /// Text members share one pattern. Reading converts the record member with
        /// ToStringUnpadded. Writing hands the value and the member to ToTextLeftJustified without
        /// assigning any result, so the store happens inside that helper. How it handles null or
        /// text longer than the member is decided there, not here.
        /// </summary>
        public string H2ewid
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.H2ewid);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.H2ewid);
        }
        public byte Calocale
        {
            get => _rec.Calocale;
            set => _rec.Calocale = value;
        }
        /// <summary>
        /// The seven Image_ ushort members are independent pass-throughs; the model neither checks
        /// any of them against another nor derives one from another.
        /// </summary>
        public ushort Image_stock
        {
            get => _rec.Image_stock;
            set => _rec.Image_stock = value;
        }
        public ushort Image_ebg
        {
            get => _rec.Image_ebg;
            set => _rec.Image_ebg = value;
        }
        public ushort Image_stock_line
        {
            get => _rec.Image_stock_line;
            set => _rec.Image_stock_line = value;
        }
        public ushort Image_equip_type
        {
            get => _rec.Image_equip_type;
            set => _rec.Image_equip_type = value;
        }
        public ushort Image_equip_manu
        {
            get => _rec.Image_equip_manu;
            set => _rec.Image_equip_manu = value;
        }
        public ushort Image_equip_family
        {
            get => _rec.Image_equip_family;
            set => _rec.Image_equip_family = value;
        }
        public ushort Image_equip_equip
        {
            get => _rec.Image_equip_equip;
            set => _rec.Image_equip_equip = value;
        }

        /// <summary>
        /// A second group of eight bools, Mkt1_0 to Mkt1_7, with the same one-property-per-member
        /// binding as the Flg group.
        /// </summary>
        public bool Mkt1_0
        {
            get => _rec.Mkt1_0;
            set => _rec.Mkt1_0 = value;
        }

        public bool Mkt1_1
        {
            get => _rec.Mkt1_1;
            set => _rec.Mkt1_1 = value;
        }

        public bool Mkt1_2
        {
            get => _rec.Mkt1_2;
            set => _rec.Mkt1_2 = value;
        }

        public bool Mkt1_3
        {
            get => _rec.Mkt1_3;
            set => _rec.Mkt1_3 = value;
        }

        public bool Mkt1_4
        {
            get => _rec.Mkt1_4;
            set => _rec.Mkt1_4 = value;
        }

        public bool Mkt1_5
        {
            get => _rec.Mkt1_5;
            set => _rec.Mkt1_5 = value;
        }

        public bool Mkt1_6
        {
            get => _rec.Mkt1_6;
            set => _rec.Mkt1_6 = value;
        }

        public bool Mkt1_7
        {
            get => _rec.Mkt1_7;
            set => _rec.Mkt1_7 = value;
        }

        /// <summary>
        /// Span members have no setter, so a caller cannot swap the span itself and can only work
        /// with the one the record member returns. Because Span is a ref struct, a caller cannot
        /// store it in a class field or capture it in a lambda, so it is used within the calling
        /// method.
        /// </summary>
        public Span<byte> Mkt_etc
        {
            get => _rec.Mkt_etc;
        }
        public Span<byte> Mkt_osc
        {
            get => _rec.Mkt_osc;
        }
        /// <summary>
        /// Fpcussln and Fpcusac use the same byte and uint types as Fcussln and Fcusac, but they
        /// are separate members, so writing one pair leaves the other unchanged.
        /// </summary>
        public byte Fpcussln
        {
            get => _rec.Fpcussln;
            set => _rec.Fpcussln = value;
        }
        public uint Fpcusac
        {
            get => _rec.Fpcusac;
            set => _rec.Fpcusac = value;
        }
        /// <summary>
        /// Scuscat and Scuscate are two distinct uint members, and each property reaches only its
        /// own.
        /// </summary>
        public uint Scuscat
        {
            get => _rec.Scuscat;
            set => _rec.Scuscat = value;
        }
        public uint Scuscate
        {
            get => _rec.Scuscate;
            set => _rec.Scuscate = value;
        }
        public byte Fosc
        {
            get => _rec.Fosc;
            set => _rec.Fosc = value;
        }
        public byte Wscal
        {
            get => _rec.Wscal;
            set => _rec.Wscal = value;
        }
        public string Ffld
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ffld);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Ffld);
        }
        /// <summary>
        /// Clock values pass through whole: the getter returns the record's Clock and the setter
        /// stores the given one, with no conversion, comparison or rounding done here.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Clock Sp_tokens_upto
        {
            get => _rec.Sp_tokens_upto;
            set => _rec.Sp_tokens_upto = value;
        }
        public Lorlemex.Kernel.Datatypes.Clock Sp_payments_upto
        {
            get => _rec.Sp_payments_upto;
            set => _rec.Sp_payments_upto = value;
        }
        /// <summary>
        /// Hold_qty exposes bytes, while Mkt_acc below exposes uint elements, so an index into
        /// Mkt_acc addresses whole four-byte values rather than single bytes.
        /// </summary>
        public Span<byte> Hold_qty
        {
            get => _rec.Hold_qty;
        }
        public Span<uint> Mkt_acc
        {
            get => _rec.Mkt_acc;
        }
        /// <summary>
        /// The same whole-value Clock pass-through as the two _upto members, and nothing here ties
        /// it to them.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Clock Fba_last_run
        {
            get => _rec.Fba_last_run;
            set => _rec.Fba_last_run = value;
        }
        public byte Defcon
        {
            get => _rec.Defcon;
            set => _rec.Defcon = value;
        }
        public byte Site_variant
        {
            get => _rec.Site_variant;
            set => _rec.Site_variant = value;
        }

        /// <summary>
        /// Fb2_0 to Fb2_7, and the Fb3, Fb4 and Fb5 groups after it, each hold eight bools bound
        /// one-to-one to same-named record members.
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

        public string Up_path
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Up_path);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Up_path);
        }
        /// <summary>
        /// Ace_series_id and Ace_text_id are independent ushort members, each taking any value from
        /// 0 to 65535.
        /// </summary>
        public ushort Ace_series_id
        {
            get => _rec.Ace_series_id;
            set => _rec.Ace_series_id = value;
        }
        public ushort Ace_text_id
        {
            get => _rec.Ace_text_id;
            set => _rec.Ace_text_id = value;
        }
        /// <summary>
        /// Ace_age_min and Ace_age_max are set one at a time, and the model relates neither value
        /// to the other, so any pairing between them is up to the caller.
        /// </summary>
        public ushort Ace_age_min
        {
            get => _rec.Ace_age_min;
            set => _rec.Ace_age_min = value;
        }
        public ushort Ace_age_max
        {
            get => _rec.Ace_age_max;
            set => _rec.Ace_age_max = value;
        }
        public string Ace_url
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ace_url);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Ace_url);
        }
        /// <summary>
        /// Double_opt_in_series and Double_opt_in_text match the Ace_series_id and Ace_text_id pair
        /// in type and handling.
        /// </summary>
        public ushort Double_opt_in_series
        {
            get => _rec.Double_opt_in_series;
            set => _rec.Double_opt_in_series = value;
        }
        public ushort Double_opt_in_text
        {
            get => _rec.Double_opt_in_text;
            set => _rec.Double_opt_in_text = value;
        }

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

        /// <summary>
        /// Three text members in a row, each converted by the Text helper pair against its own
        /// record member; setting one leaves the others untouched in this class.
        /// </summary>
        public string External_stk_temp_ref
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.External_stk_temp_ref);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.External_stk_temp_ref);
        }
        public string Psetsender
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Psetsender);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Psetsender);
        }
        public string Presetsender
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Presetsender);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Presetsender);
        }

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

        public string Mktplcfacilitator_item
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Mktplcfacilitator_item);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Mktplcfacilitator_item);
        }
        public string Bullet_point_prefix
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Bullet_point_prefix);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Bullet_point_prefix);
        }
        /// <summary>
        /// A plain uint pass-through placed between text members, with no special handling.
        /// </summary>
        public uint Str_uid
        {
            get => _rec.Str_uid;
            set => _rec.Str_uid = value;
        }
        public string Del
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Del);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Del);
        }
        public byte Mailer_mode
        {
            get => _rec.Mailer_mode;
            set => _rec.Mailer_mode = value;
        }

        /// <summary>
        /// The Fb6 group has only four members, Fb6_0 to Fb6_3, unlike the eight-member groups
        /// before it.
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
        /// <summary>
        /// Lsac and Usac are two separate byte members, and like the Ace_age pair, each is set on
        /// its own.
        /// </summary>
        public byte Lsac
        {
            get => _rec.Lsac;
            set => _rec.Lsac = value;
        }
        public byte Usac
        {
            get => _rec.Usac;
            set => _rec.Usac = value;
        }
        /// <summary>
        /// Dsd and Dsd_hold are both plain bytes, and writing one copies nothing into the other.
        /// </summary>
        public byte Dsd
        {
            get => _rec.Dsd;
            set => _rec.Dsd = value;
        }
        public byte Dsd_hold
        {
            get => _rec.Dsd_hold;
            set => _rec.Dsd_hold = value;
        }
        /// <summary>
        /// The last member, using the same Text helper pair as the other strings, against the
        /// record's Sp2 member.
        /// </summary>
        public string Sp2
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp2);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Sp2);
        }

    }
}
