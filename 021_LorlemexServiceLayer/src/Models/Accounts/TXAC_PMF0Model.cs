/*
 * Wraps a TXAC_PMF0 record and its record number, and flattens the record into properties that all
 * read and write one stored record. Top-level text fields and those inside the nested psp_info
 * block are read via ToStringUnpadded and written with ToTextLeftJustified, except Dpsir and
 * Ddsir, which are written right-justified. Nested members are reached through psp_info and then a
 * named sub-block, and each property name joins that path with underscores, so a property named
 * Psp_info_X_Y reads and writes _rec.psp_info.X.Y. Minauthval and Sd_amount are exposed only as
 * spans, and Boolean, Byte, UInt16 and UInt32 fields pass through unchanged.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts {
    public class TXAC_PMF0Model {
        
        private TXAC_PMF0 _rec;
        /// <summary>
        /// Returns a reference to the stored record, so internal code can change nested psp_info
        /// members directly and the properties below then report those changes.
        /// </summary>
        internal ref TXAC_PMF0 UnderlyingRecord { get { return ref _rec; } }

        /// <summary>
        /// Internal constructor: only code in this assembly creates models, and the record number
        /// set here cannot be changed afterwards.
        /// </summary>
        internal TXAC_PMF0Model(UInt32 rrn, TXAC_PMF0 rec) {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        public UInt32 RandomRecordNumber {get;}
        /// <summary>
        /// The setter writes nothing back itself; ToTextLeftJustified fills the record's Des field
        /// in place, and any later read sees that result through ToStringUnpadded.
        /// </summary>
        public String Des{
            get { return ToStringUnpadded(_rec.Des); }
            set { ToTextLeftJustified(value, _rec.Des); }
        }
        public Byte Method{
            get { return _rec.Method; }
            set { _rec.Method = value; }
        }
        /// <summary>
        /// Fb1_0 through Fb1_7 each read and write the record Boolean of the same name, one
        /// property per field.
        /// </summary>
        public Boolean Fb1_0{
            get { return _rec.Fb1_0; }
            set { _rec.Fb1_0 = value; }
        }
        public Boolean Fb1_1{
            get { return _rec.Fb1_1; }
            set { _rec.Fb1_1 = value; }
        }
        public Boolean Fb1_2{
            get { return _rec.Fb1_2; }
            set { _rec.Fb1_2 = value; }
        }
        public Boolean Fb1_3{
            get { return _rec.Fb1_3; }
            set { _rec.Fb1_3 = value; }
        }
        public Boolean Fb1_4{
            get { return _rec.Fb1_4; }
            set { _rec.Fb1_4 = value; }
        }
        public Boolean Fb1_5{
            get { return _rec.Fb1_5; }
            set { _rec.Fb1_5 = value; }
        }
        public Boolean Fb1_6{
            get { return _rec.Fb1_6; }
            set { _rec.Fb1_6 = value; }
        }
        public Boolean Fb1_7{
            get { return _rec.Fb1_7; }
            set { _rec.Fb1_7 = value; }
        }
        /// <summary>
        /// Purpose_0 to Purpose_2 are three more pass-through Booleans, separate from the Fb1_ and
        /// Fb2_ groups.
        /// </summary>
        public Boolean Purpose_0{
            get { return _rec.Purpose_0; }
            set { _rec.Purpose_0 = value; }
        }
        public Boolean Purpose_1{
            get { return _rec.Purpose_1; }
            set { _rec.Purpose_1 = value; }
        }
        public Boolean Purpose_2{
            get { return _rec.Purpose_2; }
            set { _rec.Purpose_2 = value; }
        }
        public Byte Psp{
            get { return _rec.Psp; }
            set { _rec.Psp = value; }
        }
        public Byte Till_no{
            get { return _rec.Till_no; }
            set { _rec.Till_no = value; }
        }
        public String Ccode{
            get { return ToStringUnpadded(_rec.Ccode); }
            set { ToTextLeftJustified(value, _rec.Ccode); }
        }
        /// <summary>
        /// Paynomac and Feenomac are UInt16, so only values from 0 to 65535 can be assigned.
        /// </summary>
        public UInt16 Paynomac{
            get { return _rec.Paynomac; }
            set { _rec.Paynomac = value; }
        }
        public UInt16 Feenomac{
            get { return _rec.Feenomac; }
            set { _rec.Feenomac = value; }
        }
        /// <summary>
        /// Getter only: the bytes behind Minauthval, like those of Sd_amount below, are edited
        /// through the returned span, not replaced.
        /// </summary>
        public Span<Byte> Minauthval{
            get { return _rec.Minauthval; }
        }
        /// <summary>
        /// Written with ToTextRightJustified, unlike the left-justified text fields in this class;
        /// Ddsir below does the same, and both still read back through ToStringUnpadded.
        /// </summary>
        public String Dpsir{
            get { return ToStringUnpadded(_rec.Dpsir); }
            set { ToTextRightJustified(value, _rec.Dpsir); }
        }
        public String Ddsir{
            get { return ToStringUnpadded(_rec.Ddsir); }
            set { ToTextRightJustified(value, _rec.Ddsir); }
        }
        public Byte Sd_method{
            get { return _rec.Sd_method; }
            set { _rec.Sd_method = value; }
        }
        public Span<Byte> Sd_amount{
            get { return _rec.Sd_amount; }
        }
        /// <summary>
        /// From here the properties reach into psp_info: each name is psp_info, the sub-block name
        /// and the member name joined by underscores, and each maps to that nested field of the
        /// stored record.
        /// </summary>
        public String Psp_info_amazon_Pad{
            get { return ToStringUnpadded(_rec.psp_info.amazon.Pad); }
            set { ToTextLeftJustified(value, _rec.psp_info.amazon.Pad); }
        }
        /// <summary>
        /// Live and test usernames and passwords are four separate fields, each written
        /// left-justified into its own member of the sub-block.
        /// </summary>
        public String Psp_info_klarna_Live_username{
            get { return ToStringUnpadded(_rec.psp_info.klarna.Live_username); }
            set { ToTextLeftJustified(value, _rec.psp_info.klarna.Live_username); }
        }
        public String Psp_info_klarna_Test_username{
            get { return ToStringUnpadded(_rec.psp_info.klarna.Test_username); }
            set { ToTextLeftJustified(value, _rec.psp_info.klarna.Test_username); }
        }
        public String Psp_info_klarna_Live_password{
            get { return ToStringUnpadded(_rec.psp_info.klarna.Live_password); }
            set { ToTextLeftJustified(value, _rec.psp_info.klarna.Live_password); }
        }
        public String Psp_info_klarna_Test_password{
            get { return ToStringUnpadded(_rec.psp_info.klarna.Test_password); }
            set { ToTextLeftJustified(value, _rec.psp_info.klarna.Test_password); }
        }
        /// <summary>
        /// Region and Live_status are single bytes passed through unchanged, unlike the text
        /// members of the same sub-block.
        /// </summary>
        public Byte Psp_info_klarna_Region{
            get { return _rec.psp_info.klarna.Region; }
            set { _rec.psp_info.klarna.Region = value; }
        }
        public Byte Psp_info_klarna_Live_status{
            get { return _rec.psp_info.klarna.Live_status; }
            set { _rec.psp_info.klarna.Live_status = value; }
        }
        public String Psp_info_paypal_Username{
            get { return ToStringUnpadded(_rec.psp_info.paypal.Username); }
            set { ToTextLeftJustified(value, _rec.psp_info.paypal.Username); }
        }
        public String Psp_info_paypal_Password{
            get { return ToStringUnpadded(_rec.psp_info.paypal.Password); }
            set { ToTextLeftJustified(value, _rec.psp_info.paypal.Password); }
        }
        public String Psp_info_paypal_Signature{
            get { return ToStringUnpadded(_rec.psp_info.paypal.Signature); }
            set { ToTextLeftJustified(value, _rec.psp_info.paypal.Signature); }
        }
        /// <summary>
        /// Server is a raw byte, not text, so no justification applies when it is set.
        /// </summary>
        public Byte Psp_info_paypal_Server{
            get { return _rec.psp_info.paypal.Server; }
            set { _rec.psp_info.paypal.Server = value; }
        }
        public String Psp_info_paypoint_Account{
            get { return ToStringUnpadded(_rec.psp_info.paypoint.Account); }
            set { ToTextLeftJustified(value, _rec.psp_info.paypoint.Account); }
        }
        public String Psp_info_paypoint_Vpn_pwd{
            get { return ToStringUnpadded(_rec.psp_info.paypoint.Vpn_pwd); }
            set { ToTextLeftJustified(value, _rec.psp_info.paypoint.Vpn_pwd); }
        }
        public String Psp_info_paypoint_Remote_pwd{
            get { return ToStringUnpadded(_rec.psp_info.paypoint.Remote_pwd); }
            set { ToTextLeftJustified(value, _rec.psp_info.paypoint.Remote_pwd); }
        }
        /// <summary>
        /// Test_status is a pass-through byte within the same sub-block as the text fields above
        /// it.
        /// </summary>
        public Byte Psp_info_paypoint_Test_status{
            get { return _rec.psp_info.paypoint.Test_status; }
            set { _rec.psp_info.paypoint.Test_status = value; }
        }
        public String Psp_info_sagepay_Vendor_name{
            get { return ToStringUnpadded(_rec.psp_info.sagepay.Vendor_name); }
            set { ToTextLeftJustified(value, _rec.psp_info.sagepay.Vendor_name); }
        }
        public Byte Psp_info_sagepay_Server{
            get { return _rec.psp_info.sagepay.Server; }
            set { _rec.psp_info.sagepay.Server = value; }
        }
        public String Psp_info_sagepay_Rep_user{
            get { return ToStringUnpadded(_rec.psp_info.sagepay.Rep_user); }
            set { ToTextLeftJustified(value, _rec.psp_info.sagepay.Rep_user); }
        }
        public String Psp_info_sagepay_Rep_pass{
            get { return ToStringUnpadded(_rec.psp_info.sagepay.Rep_pass); }
            set { ToTextLeftJustified(value, _rec.psp_info.sagepay.Rep_pass); }
        }
        public String Psp_info_sagepay_epos_Merchant_id{
            get { return ToStringUnpadded(_rec.psp_info.sagepay_epos.Merchant_id); }
            set { ToTextLeftJustified(value, _rec.psp_info.sagepay_epos.Merchant_id); }
        }
        public String Psp_info_sagepay_epos_Client_id{
            get { return ToStringUnpadded(_rec.psp_info.sagepay_epos.Client_id); }
            set { ToTextLeftJustified(value, _rec.psp_info.sagepay_epos.Client_id); }
        }
        public String Psp_info_sagepay_epos_Password{
            get { return ToStringUnpadded(_rec.psp_info.sagepay_epos.Password); }
            set { ToTextLeftJustified(value, _rec.psp_info.sagepay_epos.Password); }
        }
        /// <summary>
        /// Connection_type is a byte passed straight through to the record.
        /// </summary>
        public Byte Psp_info_sagepay_epos_Connection_type{
            get { return _rec.psp_info.sagepay_epos.Connection_type; }
            set { _rec.psp_info.sagepay_epos.Connection_type = value; }
        }
        /// <summary>
        /// Both key fields are text, read via ToStringUnpadded and written left-justified like the
        /// other psp_info strings.
        /// </summary>
        public String Psp_info_stripe_Public_key{
            get { return ToStringUnpadded(_rec.psp_info.stripe.Public_key); }
            set { ToTextLeftJustified(value, _rec.psp_info.stripe.Public_key); }
        }
        public String Psp_info_stripe_Secret_key{
            get { return ToStringUnpadded(_rec.psp_info.stripe.Secret_key); }
            set { ToTextLeftJustified(value, _rec.psp_info.stripe.Secret_key); }
        }
        /// <summary>
        /// Back at the top level of the record: Sp1, and Sp2 further down, are text fields with the
        /// same left-justified write.
        /// </summary>
        public String Sp1{
            get { return ToStringUnpadded(_rec.Sp1); }
            set { ToTextLeftJustified(value, _rec.Sp1); }
        }
        public Byte Authmeth{
            get { return _rec.Authmeth; }
            set { _rec.Authmeth = value; }
        }
        /// <summary>
        /// Identity is a plain UInt32 copied to and from the record without conversion.
        /// </summary>
        public UInt32 Identity{
            get { return _rec.Identity; }
            set { _rec.Identity = value; }
        }
        /// <summary>
        /// Tendername is written left-justified like Des.
        /// </summary>
        public String Tendername{
            get { return ToStringUnpadded(_rec.Tendername); }
            set { ToTextLeftJustified(value, _rec.Tendername); }
        }
        /// <summary>
        /// Card_types is held as one UInt32; this class offers no per-type accessors, so callers
        /// work with the whole value.
        /// </summary>
        public UInt32 Card_types{
            get { return _rec.Card_types; }
            set { _rec.Card_types = value; }
        }
        /// <summary>
        /// Fb2_0 to Fb2_3 are four pass-through Booleans, fewer than the eight in the Fb1_ group.
        /// </summary>
        public Boolean Fb2_0{
            get { return _rec.Fb2_0; }
            set { _rec.Fb2_0 = value; }
        }
        public Boolean Fb2_1{
            get { return _rec.Fb2_1; }
            set { _rec.Fb2_1 = value; }
        }
        public Boolean Fb2_2{
            get { return _rec.Fb2_2; }
            set { _rec.Fb2_2 = value; }
        }
        public Boolean Fb2_3{
            get { return _rec.Fb2_3; }
            set { _rec.Fb2_3 = value; }
        }
        public String Sp2{
            get { return ToStringUnpadded(_rec.Sp2); }
            set { ToTextLeftJustified(value, _rec.Sp2); }
        }
    }
}
