namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using System;
    using Lorlemex.Kernel.Datatypes;
    using Lorlemex.ServiceLayer.Entities.Accounts;
    using Stac = Lorlemex.ServiceLayer.Entities.Accounts;

    /// <summary>
    /// Wraps one TXAC_VSD0 record so callers can read and write its fields as ordinary .NET values.
    /// Every property reads from and writes to the single stored record _rec, so a change made
    /// through any setter shows up in UnderlyingRecord. Text fields are stored as fixed-width
    /// padded bytes. Getters return them with the padding removed, and setters write the value
    /// left-justified into the field's own buffer.
    /// </summary>
    public class TXAC_VSD0Model
    {
        /// <summary>
        /// This is the only copy of the record this model works on. It is kept as a plain mutable
        /// field so that property setters and the ref accessor below change this instance's record.
        /// Making it readonly would stop those writes from landing here.
        /// </summary>
        private Stac.TXAC_VSD0 _rec;
        /// <summary>
        /// Returns a reference to the stored record, not a separate value. Code that writes through
        /// it changes what every property on this model returns from then on. This lets internal
        /// code persist or fill the whole record without copying each field through the properties.
        /// It is internal so that outside callers can change the record only through the typed
        /// properties.
        /// </summary>
        internal ref Stac.TXAC_VSD0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Only code in this assembly can create a model. It pairs a record with the number it was
        /// read under. The record number is fixed here and cannot change for the life of the model,
        /// so a model always refers back to the same stored position.
        /// </summary>
        internal TXAC_VSD0Model(uint rrn, Stac.TXAC_VSD0 rec)
        {
            // Keeps the record passed in as the model's working state. From here on, every
            // property getter and setter reads or changes this field.
            _rec = rec;
            // Stored together with the record so the model can be matched to its stored position.
            // No property ever changes it after this point.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Get-only, so it is set once in the constructor and stays the same whatever the property
        /// setters do to the record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        ///<summary>VSD Link Type</summary>
        public byte Typ { get => _rec.Typ; set => _rec.Typ = value; }

        ///<summary>Url</summary>
        public string Url { get => Text.ToStringUnpadded(_rec.Url); set => Text.ToTextLeftJustified(value, _rec.Url); }

        ///<summary>Description</summary>
        public string Des { get => Text.ToStringUnpadded(_rec.Des); set => Text.ToTextLeftJustified(value, _rec.Des); }

        ///<summary>Orders Server</summary>
        public string Osrc { get => Text.ToStringUnpadded(_rec.Osrc); set => Text.ToTextLeftJustified(value, _rec.Osrc); }

        ///<summary>Orders UserID</summary>
        public string Ouid { get => Text.ToStringUnpadded(_rec.Ouid); set => Text.ToTextLeftJustified(value, _rec.Ouid); }

        ///<summary>Orders Password</summary>
        public string Opas { get => Text.ToStringUnpadded(_rec.Opas); set => Text.ToTextLeftJustified(value, _rec.Opas); }

        ///<summary>FTP Server</summary>
        public string Fsrv { get => Text.ToStringUnpadded(_rec.Fsrv); set => Text.ToTextLeftJustified(value, _rec.Fsrv); }

        ///<summary>FTP UserID</summary>
        public string Fuid { get => Text.ToStringUnpadded(_rec.Fuid); set => Text.ToTextLeftJustified(value, _rec.Fuid); }

        ///<summary>FTP Password</summary>
        public string Fpas { get => Text.ToStringUnpadded(_rec.Fpas); set => Text.ToTextLeftJustified(value, _rec.Fpas); }

        ///<summary>Confirms Server</summary>
        public string Aconfs { get => Text.ToStringUnpadded(_rec.Aconfs); set => Text.ToTextLeftJustified(value, _rec.Aconfs); }

        ///<summary>Statement Format</summary>
        public string Sfrm { get => Text.ToStringUnpadded(_rec.Sfrm); set => Text.ToTextLeftJustified(value, _rec.Sfrm); }

        ///<summary>Outstanding Format</summary>
        public string Ofrm { get => Text.ToStringUnpadded(_rec.Ofrm); set => Text.ToTextLeftJustified(value, _rec.Ofrm); }

        ///<summary>Lebg (Date Lastsent)</summary>
        public ushort Lebg { get => _rec.Lebg; set => _rec.Lebg = value; }

        ///<summary>Uebg (Date Updated)</summary>
        public ushort Uebg { get => _rec.Uebg; set => _rec.Uebg = value; }

        ///<summary>Policy</summary>
        public byte Pol { get => _rec.Pol; set => _rec.Pol = value; }

        ///<summary>Contact eMail</summary>
        public string Acmail { get => Text.ToStringUnpadded(_rec.Acmail); set => Text.ToTextLeftJustified(value, _rec.Acmail); }

        ///<summary>Referrer eMail</summary>
        public string Ermail { get => Text.ToStringUnpadded(_rec.Ermail); set => Text.ToTextLeftJustified(value, _rec.Ermail); }

        ///<summary>eCommerce Payment Gateway, a VSD0.PGC code 0/n</summary>
        public ushort Ccg { get => _rec.Ccg; set => _rec.Ccg = value; }

        ///<summary>Location, n - denotes our LOC 0-8, 9 - Drop Ship</summary>
        public byte Loc { get => _rec.Loc; set => _rec.Loc = value; }

        /// <summary>
        /// Card on Special Policy
        /// </summary>
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }

        /// <summary>
        /// VAT Registered
        /// </summary>
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }

        /// <summary>
        /// Card Paperless
        /// </summary>
        public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2 = value; }

        /// <summary>
        /// Statements by eMail
        /// </summary>
        public bool Flg_3 { get => _rec.Flg_3; set => _rec.Flg_3 = value; }

        /// <summary>
        /// Manual Recon
        /// </summary>
        public bool Flg_4 { get => _rec.Flg_4; set => _rec.Flg_4 = value; }

        /// <summary>
        /// Maps straight to the record's Flg_5 bit. It follows the same read/write pattern as the
        /// other Flg_ properties.
        /// </summary>
        public bool Flg_5 { get => _rec.Flg_5; set => _rec.Flg_5 = value; }

        /// <summary>
        /// Uses Merchantline
        /// </summary>
        public bool Flg_6 { get => _rec.Flg_6; set => _rec.Flg_6 = value; }

        /// <summary>
        /// UNIFI end to end
        /// </summary>
        public bool Flg_7 { get => _rec.Flg_7; set => _rec.Flg_7 = value; }

        /// <summary>
        /// Last Polupload
        /// </summary>
        public Clock Upload { get => _rec.Upload; set => _rec.Upload = value; }

        ///<summary>Cosp</summary>
        public Span<byte> Cosp => _rec.Cosp;

        ///<summary>Last Scottish Polupload</summary>
        public Span<byte> Lpgc => _rec.Lpgc;

        ///<summary>Latest Polupload Gift Cards</summary>
        public Span<byte> Upgc => _rec.Upgc;

        ///<summary>Upmail</summary>
        public string Upmail { get => Text.ToStringUnpadded(_rec.Upmail); set => Text.ToTextLeftJustified(value, _rec.Upmail); }

        ///<summary>Customisation Id</summary>
        public byte Cusl { get => _rec.Cusl; set => _rec.Cusl = value; }

        ///<summary>Batch Doc Bits</summary>
        public Span<byte> Dbatch => _rec.Dbatch;

        ///<summary>Odb</summary>
        public string Odb { get => Text.ToStringUnpadded(_rec.Odb); set => Text.ToTextLeftJustified(value, _rec.Odb); }

        ///<summary>Dloc</summary>
        public byte Dloc { get => _rec.Dloc; set => _rec.Dloc = value; }

        /// <summary>
        /// Restrict Reprints
        /// </summary>
        public bool Flg2_0 { get => _rec.Flg2_0; set => _rec.Flg2_0 = value; }

        /// <summary>
        /// Config Update Flag
        /// </summary>
        public bool Flg2_1 { get => _rec.Flg2_1; set => _rec.Flg2_1 = value; }

        /// <summary>
        /// Applies Sep Scous
        /// </summary>
        public bool Flg2_2 { get => _rec.Flg2_2; set => _rec.Flg2_2 = value; }

        /// <summary>
        /// eDocs to Scousg
        /// </summary>
        public bool Flg2_3 { get => _rec.Flg2_3; set => _rec.Flg2_3 = value; }

        /// <summary>
        /// Integrity Feed
        /// </summary>
        public bool Flg2_4 { get => _rec.Flg2_4; set => _rec.Flg2_4 = value; }

        /// <summary>
        /// Discon e. eg if already discontinued.
        /// </summary>
        public bool Flg2_5 { get => _rec.Flg2_5; set => _rec.Flg2_5 = value; }

        /// <summary>
        /// Integrity Font Switch
        /// </summary>
        public bool Flg2_6 { get => _rec.Flg2_6; set => _rec.Flg2_6 = value; }

        /// <summary>
        /// Upld Up 2 Grp of Dist Wh's
        /// </summary>
        public bool Flg2_7 { get => _rec.Flg2_7; set => _rec.Flg2_7 = value; }

        ///<summary>Discon has been replaced by VSD0Data.CusStatus.</summary>
        public byte Discon { get => _rec.Discon; set => _rec.Discon = value; }

        ///<summary>Lic</summary>
        public string Lic { get => Text.ToStringUnpadded(_rec.Lic); set => Text.ToTextLeftJustified(value, _rec.Lic); }

        ///<summary>Sort 1</summary>
        public byte Sort1 { get => _rec.Sort1; set => _rec.Sort1 = value; }

        ///<summary>Sort o1</summary>
        public byte Sorto1 { get => _rec.Sorto1; set => _rec.Sorto1 = value; }

        ///<summary>Sort 2</summary>
        public byte Sort2 { get => _rec.Sort2; set => _rec.Sort2 = value; }

        ///<summary>Sort o2</summary>
        public byte Sorto2 { get => _rec.Sorto2; set => _rec.Sorto2 = value; }

        ///<summary>Sort 3</summary>
        public byte Sort3 { get => _rec.Sort3; set => _rec.Sort3 = value; }

        ///<summary>Sort o3</summary>
        public byte Sorto3 { get => _rec.Sorto3; set => _rec.Sorto3 = value; }

        ///<summary>DocVeloce Configuration</summary>
        public byte Docosc { get => _rec.Docosc; set => _rec.Docosc = value; }

        ///<summary>Amount Format</summary>
        public byte Amfmt { get => _rec.Amfmt; set => _rec.Amfmt = value; }

        ///<summary>Cusosc (CusVeloce Config)</summary>
        public byte Cusosc { get => _rec.Cusosc; set => _rec.Cusosc = value; }

        ///<summary>Xsagepay_pm</summary>
        public uint Xsagepay_pm { get => _rec.Xsagepay_pm; set => _rec.Xsagepay_pm = value; }

        ///<summary>Xpaypal_pm</summary>
        public uint Xpaypal_pm { get => _rec.Xpaypal_pm; set => _rec.Xpaypal_pm = value; }

        ///<summary>Xamazon_pm</summary>
        public uint Xamazon_pm { get => _rec.Xamazon_pm; set => _rec.Xamazon_pm = value; }

        /// <summary>
        /// Not In Use
        /// </summary>
        public bool Flg3_0 { get => _rec.Flg3_0; set => _rec.Flg3_0 = value; }

        /// <summary>
        /// Update Bluemix Exportfeed
        /// </summary>
        public bool Flg3_1 { get => _rec.Flg3_1; set => _rec.Flg3_1 = value; }

        /// <summary>
        /// Integrity Repl 1st char with Acc
        /// </summary>
        public bool Flg3_2 { get => _rec.Flg3_2; set => _rec.Flg3_2 = value; }

        /// <summary>
        /// Not In Use
        /// </summary>
        public bool Flg3_3 { get => _rec.Flg3_3; set => _rec.Flg3_3 = value; }

        /// <summary>
        /// Not in Use
        /// </summary>
        public bool Flg3_4 { get => _rec.Flg3_4; set => _rec.Flg3_4 = value; }

        /// <summary>
        /// Not in Use
        /// </summary>
        public bool Flg3_5 { get => _rec.Flg3_5; set => _rec.Flg3_5 = value; }

        /// <summary>
        /// Not in Use
        /// </summary>
        public bool Flg3_6 { get => _rec.Flg3_6; set => _rec.Flg3_6 = value; }

        /// <summary>
        /// Not in Use
        /// </summary>
        public bool Flg3_7 { get => _rec.Flg3_7; set => _rec.Flg3_7 = value; }

        /// <summary>
        /// Add refs for Hand Packed
        /// </summary>
        public bool Flg4_0 { get => _rec.Flg4_0; set => _rec.Flg4_0 = value; }

        /// <summary>
        /// Upld back inv date to chq date
        /// </summary>
        public bool Flg4_1 { get => _rec.Flg4_1; set => _rec.Flg4_1 = value; }

        /// <summary>
        /// End Flags no Archive
        /// </summary>
        public bool Flg4_2 { get => _rec.Flg4_2; set => _rec.Flg4_2 = value; }

        /// <summary>
        /// Recon has been superseded
        /// </summary>
        public bool Flg4_3 { get => _rec.Flg4_3; set => _rec.Flg4_3 = value; }

        /// <summary>
        /// Duplicate paper1
        /// </summary>
        public bool Flg4_4 { get => _rec.Flg4_4; set => _rec.Flg4_4 = value; }

        /// <summary>
        /// Retention vs only
        /// </summary>
        public bool Flg4_5 { get => _rec.Flg4_5; set => _rec.Flg4_5 = value; }

        /// <summary>
        /// Select buyogm
        /// </summary>
        public bool Flg4_6 { get => _rec.Flg4_6; set => _rec.Flg4_6 = value; }

        /// <summary>
        /// Low Product Levels
        /// </summary>
        public bool Flg4_7 { get => _rec.Flg4_7; set => _rec.Flg4_7 = value; }

        /// <summary>
        /// Upld full verification
        /// </summary>
        public bool Flg5_0 { get => _rec.Flg5_0; set => _rec.Flg5_0 = value; }

        /// <summary>
        /// Already Deducted VAT
        /// </summary>
        public bool Flg5_1 { get => _rec.Flg5_1; set => _rec.Flg5_1 = value; }

        /// <summary>
        /// Big Bus
        /// </summary>
        public bool Flg5_2 { get => _rec.Flg5_2; set => _rec.Flg5_2 = value; }

        /// <summary>
        /// Allow custom branch
        /// </summary>
        public bool Flg5_3 { get => _rec.Flg5_3; set => _rec.Flg5_3 = value; }

        /// <summary>
        /// Link doc number to branch
        /// </summary>
        public bool Flg5_4 { get => _rec.Flg5_4; set => _rec.Flg5_4 = value; }

        /// <summary>
        /// Enable BGP alike
        /// </summary>
        public bool Flg5_5 { get => _rec.Flg5_5; set => _rec.Flg5_5 = value; }

        /// <summary>
        /// Enable BGP ode
        /// </summary>
        public bool Flg5_6 { get => _rec.Flg5_6; set => _rec.Flg5_6 = value; }

        /// <summary>
        /// Enable BGP end
        /// </summary>
        public bool Flg5_7 { get => _rec.Flg5_7; set => _rec.Flg5_7 = value; }

        ///<summary>Doc No.</summary>
        public byte Lnkdoc { get => _rec.Lnkdoc; set => _rec.Lnkdoc = value; }

        ///<summary>Max Locations (BGP)</summary>
        public ushort Maxstk { get => _rec.Maxstk; set => _rec.Maxstk = value; }

        ///<summary>Additional Pos</summary>
        public byte Addpos { get => _rec.Addpos; set => _rec.Addpos = value; }

        ///<summary>URL (safetyl ben)</summary>
        public byte Safetyl { get => _rec.Safetyl; set => _rec.Safetyl = value; }

        /// <summary>
        /// Canadian Return
        /// </summary>
        public bool Flg6_0 { get => _rec.Flg6_0; set => _rec.Flg6_0 = value; }

        /// <summary>
        /// Crop multipage space
        /// </summary>
        public bool Flg6_1 { get => _rec.Flg6_1; set => _rec.Flg6_1 = value; }

        /// <summary>
        /// Open long email
        /// </summary>
        public bool Flg6_2 { get => _rec.Flg6_2; set => _rec.Flg6_2 = value; }

        /// <summary>
        /// Outpost delivery notes
        /// </summary>
        public bool Flg6_3 { get => _rec.Flg6_3; set => _rec.Flg6_3 = value; }

        /// <summary>
        /// Outpost invoices
        /// </summary>
        public bool Flg6_4 { get => _rec.Flg6_4; set => _rec.Flg6_4 = value; }

        /// <summary>
        /// Include cover pages
        /// </summary>
        public bool Flg6_5 { get => _rec.Flg6_5; set => _rec.Flg6_5 = value; }

        /// <summary>
        /// Use BBT Ink
        /// </summary>
        public bool Flg6_6 { get => _rec.Flg6_6; set => _rec.Flg6_6 = value; }

        /// <summary>
        /// Dunning Letters
        /// </summary>
        public bool Flg6_7 { get => _rec.Flg6_7; set => _rec.Flg6_7 = value; }

        /// <summary>
        /// Reads and writes the record's Navlnkp byte directly. There is no conversion, so any
        /// value from 0 to 255 is stored as given.
        /// </summary>
        public byte Navlnkp { get => _rec.Navlnkp; set => _rec.Navlnkp = value; }

        ///<summary>Presentation Site</summary>
        public byte Presp { get => _rec.Presp; set => _rec.Presp = value; }

        ///<summary>Multiple Paren</summary>
        public byte Mulpn { get => _rec.Mulpn; set => _rec.Mulpn = value; }

        ///<summary>Max Results</summary>
        public ushort Maxres { get => _rec.Maxres; set => _rec.Maxres = value; }

        ///<summary>Max Search</summary>
        public ushort Maxsrch { get => _rec.Maxsrch; set => _rec.Maxsrch = value; }

        ///<summary>Max Group</summary>
        public ushort Maxgrp { get => _rec.Maxgrp; set => _rec.Maxgrp = value; }

        ///<summary>More Height</summary>
        public ushort Morehgt { get => _rec.Morehgt; set => _rec.Morehgt = value; }

        ///<summary>More Width</summary>
        public ushort Morewdt { get => _rec.Morewdt; set => _rec.Morewdt = value; }

        ///<summary>Table Spacing</summary>
        public byte Tblspac { get => _rec.Tblspac; set => _rec.Tblspac = value; }

        ///<summary>Table Header</summary>
        public uint Thbgc { get => _rec.Thbgc; set => _rec.Thbgc = value; }

        ///<summary>Trap Ce</summary>
        public uint Trbce { get => _rec.Trbce; set => _rec.Trbce = value; }

        ///<summary>Trap Co</summary>
        public uint Trbco { get => _rec.Trbco; set => _rec.Trbco = value; }

        ///<summary>Offline Upload Nav Branch</summary>
        public byte Noiav { get => _rec.Noiav; set => _rec.Noiav = value; }

        /// <summary>
        /// Movex Paper
        /// </summary>
        public bool Flg7_0 { get => _rec.Flg7_0; set => _rec.Flg7_0 = value; }

        /// <summary>
        /// Nav not utc better
        /// </summary>
        public bool Flg7_1 { get => _rec.Flg7_1; set => _rec.Flg7_1 = value; }

        /// <summary>
        /// Force Manual Hold
        /// </summary>
        public bool Flg7_2 { get => _rec.Flg7_2; set => _rec.Flg7_2 = value; }

        /// <summary>
        /// Upld Nav Entry
        /// </summary>
        public bool Flg7_3 { get => _rec.Flg7_3; set => _rec.Flg7_3 = value; }

        /// <summary>
        /// Legal Size Input
        /// </summary>
        public bool Flg7_4 { get => _rec.Flg7_4; set => _rec.Flg7_4 = value; }

        /// <summary>
        /// Upld 2nd Page
        /// </summary>
        public bool Flg7_5 { get => _rec.Flg7_5; set => _rec.Flg7_5 = value; }

        /// <summary>
        /// End Licence Automation
        /// </summary>
        public bool Flg7_6 { get => _rec.Flg7_6; set => _rec.Flg7_6 = value; }

        /// <summary>
        /// Allow Broker Config
        /// </summary>
        public bool Flg7_7 { get => _rec.Flg7_7; set => _rec.Flg7_7 = value; }

        ///<summary>Max Attempts - each 5 c of code...amendments</summary>
        public byte Maxatt { get => _rec.Maxatt; set => _rec.Maxatt = value; }

        ///<summary>Atthgt</summary>
        public ushort Attph { get => _rec.Attph; set => _rec.Attph = value; }

        ///<summary>Attwdt</summary>
        public ushort Attpw { get => _rec.Attpw; set => _rec.Attpw = value; }

        ///<summary>FCOP</summary>
        public byte Fcop { get => _rec.Fcop; set => _rec.Fcop = value; }

        ///<summary>O_note Pad</summary>
        public string Onotrp { get => Text.ToStringUnpadded(_rec.Onotrp); set => Text.ToTextLeftJustified(value, _rec.Onotrp); }

        ///<summary>O_confs</summary>
        public string Oconfs { get => Text.ToStringUnpadded(_rec.Oconfs); set => Text.ToTextLeftJustified(value, _rec.Oconfs); }

        ///<summary>Attf</summary>
        public Span<byte> Attf => _rec.Attf;

        ///<summary>Extended Flags 8</summary>
        public bool Flg8_0 { get => _rec.Flg8_0; set => _rec.Flg8_0 = value; }

        ///<summary>Extended Flags 8</summary>
        public bool Flg8_1 { get => _rec.Flg8_1; set => _rec.Flg8_1 = value; }

        ///<summary>Extended Flags 8</summary>
        public bool Flg8_2 { get => _rec.Flg8_2; set => _rec.Flg8_2 = value; }

        ///<summary>Extended Flags 8</summary>
        public bool Flg8_3 { get => _rec.Flg8_3; set => _rec.Flg8_3 = value; }

        ///<summary>Extended Flags 8</summary>
        public bool Flg8_4 { get => _rec.Flg8_4; set => _rec.Flg8_4 = value; }

        ///<summary>Extended Flags 8</summary>
        public bool Flg8_5 { get => _rec.Flg8_5; set => _rec.Flg8_5 = value; }

        ///<summary>Extended Flags 8</summary>
        public bool Flg8_6 { get => _rec.Flg8_6; set => _rec.Flg8_6 = value; }

        ///<summary>Extended Flags 8</summary>
        public bool Flg8_7 { get => _rec.Flg8_7; set => _rec.Flg8_7 = value; }

        ///<summary>Extended Flags 9</summary>
        public bool Flg9_0 { get => _rec.Flg9_0; set => _rec.Flg9_0 = value; }

        /// <summary>
        /// Not In Use
        /// </summary>
        public bool Flg9_1 { get => _rec.Flg9_1; set => _rec.Flg9_1 = value; }

        /// <summary>
        /// Upld Onum
        /// </summary>
        public bool Flg9_2 { get => _rec.Flg9_2; set => _rec.Flg9_2 = value; }

        /// <summary>
        /// Upld Invoice Number
        /// </summary>
        public bool Flg9_3 { get => _rec.Flg9_3; set => _rec.Flg9_3 = value; }

        /// <summary>
        /// Print Packing Instruction
        /// </summary>
        public bool Flg9_4 { get => _rec.Flg9_4; set => _rec.Flg9_4 = value; }

        /// <summary>
        /// Print Invoice Holds
        /// </summary>
        public bool Flg9_5 { get => _rec.Flg9_5; set => _rec.Flg9_5 = value; }

        /// <summary>
        /// 8 Digit Invoice Holds
        /// </summary>
        public bool Flg9_6 { get => _rec.Flg9_6; set => _rec.Flg9_6 = value; }

        /// <summary>
        /// Allow Unapproved Credit
        /// </summary>
        public bool Flg9_7 { get => _rec.Flg9_7; set => _rec.Flg9_7 = value; }

        /// <summary>
        /// Not In Use
        /// </summary>
        public bool Flg10_0 { get => _rec.Flg10_0; set => _rec.Flg10_0 = value; }

        /// <summary>
        /// PUBW
        /// </summary>
        public bool Flg10_1 { get => _rec.Flg10_1; set => _rec.Flg10_1 = value; }

        /// <summary>
        /// PUBO
        /// </summary>
        public bool Flg10_2 { get => _rec.Flg10_2; set => _rec.Flg10_2 = value; }

        /// <summary>
        /// PUBL
        /// </summary>
        public bool Flg10_3 { get => _rec.Flg10_3; set => _rec.Flg10_3 = value; }

        /// <summary>
        /// DOHD
        /// </summary>
        public bool Flg10_4 { get => _rec.Flg10_4; set => _rec.Flg10_4 = value; }

        /// <summary>
        /// Not In Use
        /// </summary>
        public bool Flg10_5 { get => _rec.Flg10_5; set => _rec.Flg10_5 = value; }

        /// <summary>
        /// DONO
        /// </summary>
        public bool Flg10_6 { get => _rec.Flg10_6; set => _rec.Flg10_6 = value; }

        /// <summary>
        /// BBTQ
        /// </summary>
        public bool Flg10_7 { get => _rec.Flg10_7; set => _rec.Flg10_7 = value; }

        ///<summary>Pubsh</summary>
        public byte Pubsh { get => _rec.Pubsh; set => _rec.Pubsh = value; }

        ///<summary>Pubsho</summary>
        public byte Pubsoh { get => _rec.Pubsoh; set => _rec.Pubsoh = value; }

        ///<summary>CUSGRP</summary>
        public byte Cusgrp { get => _rec.Cusgrp; set => _rec.Cusgrp = value; }

        ///<summary>Multiline Ledger Account</summary>
        public byte Ml_ledger { get => _rec.Ml_ledger; set => _rec.Ml_ledger = value; }

        ///<summary>Multiline Customer File</summary>
        public uint Ml_customer { get => _rec.Ml_customer; set => _rec.Ml_customer = value; }

        ///<summary>EBGLNK</summary>
        public byte Ebglnk { get => _rec.Ebglnk; set => _rec.Ebglnk = value; }

        /// <summary>
        /// Allow Excess Gift Card payments
        /// </summary>
        public bool Flg11_0 { get => _rec.Flg11_0; set => _rec.Flg11_0 = value; }

        /// <summary>
        /// Duplicate Returns with same acc
        /// </summary>
        public bool Flg11_1 { get => _rec.Flg11_1; set => _rec.Flg11_1 = value; }

        /// <summary>
        /// Automate Procedures
        /// </summary>
        public bool Flg11_2 { get => _rec.Flg11_2; set => _rec.Flg11_2 = value; }

        /// <summary>
        /// Filters On Inbox
        /// </summary>
        public bool Flg11_3 { get => _rec.Flg11_3; set => _rec.Flg11_3 = value; }

        /// <summary>
        /// Always Sort Filter
        /// </summary>
        public bool Flg11_4 { get => _rec.Flg11_4; set => _rec.Flg11_4 = value; }

        /// <summary>
        /// Sort Order Filter
        /// </summary>
        public bool Flg11_5 { get => _rec.Flg11_5; set => _rec.Flg11_5 = value; }

        /// <summary>
        /// Dont Merge Bat
        /// </summary>
        public bool Flg11_6 { get => _rec.Flg11_6; set => _rec.Flg11_6 = value; }

        /// <summary>
        /// Not In Use
        /// </summary>
        public bool Flg11_7 { get => _rec.Flg11_7; set => _rec.Flg11_7 = value; }

        ///<summary>Must Equal</summary>
        public byte Smelt { get => _rec.Smelt; set => _rec.Smelt = value; }

        ///<summary>Category Sort</summary>
        public byte Catsort { get => _rec.Catsort; set => _rec.Catsort = value; }

        ///<summary>Attribute Sorts</summary>
        public byte Attribsort { get => _rec.Attribsort; set => _rec.Attribsort = value; }

        /// <summary>
        /// Valid VAT Numbers
        /// </summary>
        public bool Flg12_0 { get => _rec.Flg12_0; set => _rec.Flg12_0 = value; }

        /// <summary>
        /// Manual input of Wrenchwatch
        /// </summary>
        public bool Flg12_1 { get => _rec.Flg12_1; set => _rec.Flg12_1 = value; }

        /// <summary>
        /// Api Credit Checking
        /// </summary>
        public bool Flg12_2 { get => _rec.Flg12_2; set => _rec.Flg12_2 = value; }

        /// <summary>
        /// Dont Auto Login
        /// </summary>
        public bool Flg12_3 { get => _rec.Flg12_3; set => _rec.Flg12_3 = value; }

        /// <summary>
        /// Enable Internet Order Buttons
        /// </summary>
        public bool Flg12_4 { get => _rec.Flg12_4; set => _rec.Flg12_4 = value; }

        /// <summary>
        /// Mini Balance Windows
        /// </summary>
        public bool Flg12_5 { get => _rec.Flg12_5; set => _rec.Flg12_5 = value; }

        /// <summary>
        /// Extra Cus 2nd Page
        /// </summary>
        public bool Flg12_6 { get => _rec.Flg12_6; set => _rec.Flg12_6 = value; }

        /// <summary>
        /// Alphanumeric Doc Serial Numbers
        /// </summary>
        public bool Flg12_7 { get => _rec.Flg12_7; set => _rec.Flg12_7 = value; }

        /// <summary>
        /// Sched Need Attention
        /// </summary>
        public bool Flg13_0 { get => _rec.Flg13_0; set => _rec.Flg13_0 = value; }

        /// <summary>
        /// Not In Use
        /// </summary>
        public bool Flg13_1 { get => _rec.Flg13_1; set => _rec.Flg13_1 = value; }

        /// <summary>
        /// Not In Use
        /// </summary>
        public bool Flg13_2 { get => _rec.Flg13_2; set => _rec.Flg13_2 = value; }

        /// <summary>
        /// Preserve allocations from Docs
        /// </summary>
        public bool Flg13_3 { get => _rec.Flg13_3; set => _rec.Flg13_3 = value; }

        /// <summary>
        /// Forwarder Instructions on Lists
        /// </summary>
        public bool Flg13_4 { get => _rec.Flg13_4; set => _rec.Flg13_4 = value; }

        /// <summary>
        /// NO Order History
        /// </summary>
        public bool Flg13_5 { get => _rec.Flg13_5; set => _rec.Flg13_5 = value; }

        /// <summary>
        /// CEO Inv Alert
        /// </summary>
        public bool Flg13_6 { get => _rec.Flg13_6; set => _rec.Flg13_6 = value; }

        /// <summary>
        /// Inc Inv Alert
        /// </summary>
        public bool Flg13_7 { get => _rec.Flg13_7; set => _rec.Flg13_7 = value; }

        ///<summary>eBC</summary>
        public uint Ebgbc { get => _rec.Ebgbc; set => _rec.Ebgbc = value; }

        ///<summary>Amkt</summary>
        public byte Ammkt { get => _rec.Ammkt; set => _rec.Ammkt = value; }

        ///<summary>Hold</summary>
        public Span<byte> Hold => _rec.Hold;

        ///<summary>Efax Balance</summary>
        public uint Ebgfc { get => _rec.Ebgfc; set => _rec.Ebgfc = value; }

        ///<summary>Date MWS Data Updated</summary>
        public Date2 Mwsdate { get => _rec.Mwsdate; set => _rec.Mwsdate = value; }

        ///<summary>Stk Search Desc Window</summary>
        public byte Stksdsearch { get => _rec.Stksdsearch; set => _rec.Stksdsearch = value; }

        ///<summary>Stk Search Desc Window OW</summary>
        public byte Stksdsearcho { get => _rec.Stksdsearcho; set => _rec.Stksdsearcho = value; }

        ///<summary>Standard Equip Desc Window</summary>
        public byte Stksdequip { get => _rec.Stksdequip; set => _rec.Stksdequip = value; }

        ///<summary>Standard Equip Desc Window OW</summary>
        public byte Stksdequipo { get => _rec.Stksdequipo; set => _rec.Stksdequipo = value; }

        ///<summary>Fba Location</summary>
        public byte Fbaloc { get => _rec.Fbaloc; set => _rec.Fbaloc = value; }

        ///<summary>Fba Dms Country Code</summary>
        public byte Fbadms { get => _rec.Fbadms; set => _rec.Fbadms = value; }

        /// <summary>
        /// Update Buyers Guide
        /// </summary>
        public bool Flg14_0 { get => _rec.Flg14_0; set => _rec.Flg14_0 = value; }

        /// <summary>
        /// Show Electric Equipment
        /// </summary>
        public bool Flg14_1 { get => _rec.Flg14_1; set => _rec.Flg14_1 = value; }

        /// <summary>
        /// EVAT required syntax nb
        /// </summary>
        public bool Flg14_2 { get => _rec.Flg14_2; set => _rec.Flg14_2 = value; }

        /// <summary>
        /// EVAT required Syntax
        /// </summary>
        public bool Flg14_3 { get => _rec.Flg14_3; set => _rec.Flg14_3 = value; }

        /// <summary>
        /// SMB Tracker
        /// </summary>
        public bool Flg14_4 { get => _rec.Flg14_4; set => _rec.Flg14_4 = value; }

        /// <summary>
        /// Export as CSV
        /// </summary>
        public bool Flg14_5 { get => _rec.Flg14_5; set => _rec.Flg14_5 = value; }

        /// <summary>
        /// Not in Use
        /// </summary>
        public bool Flg14_6 { get => _rec.Flg14_6; set => _rec.Flg14_6 = value; }

        /// <summary>
        /// Force Inventory
        /// </summary>
        public bool Flg14_7 { get => _rec.Flg14_7; set => _rec.Flg14_7 = value; }

        ///<summary>Stock No -  Days</summary>
        public ushort Stknotdays { get => _rec.Stknotdays; set => _rec.Stknotdays = value; }

        ///<summary>Card Id</summary>
        public uint Capid { get => _rec.Capid; set => _rec.Capid = value; }

        ///<summary>Derlt</summary>
        public byte Derlt { get => _rec.Derlt; set => _rec.Derlt = value; }

        ///<summary>Derltd</summary>
        public byte Derltd { get => _rec.Derltd; set => _rec.Derltd = value; }
    }
}
