using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex;
using Lorlemex.ServiceLayer;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    // ................................................... 
    // TXAC_DEF52 guktu Tipi
    // ................................................... 
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEF52
    {

        /// <summary>
        /// The offsets are absolute positions inside the fixed 128-byte record. Each field must
        /// start where the previous one ends: the key fills bytes 0–11, so the first parameter byte
        /// is at 12. Moving or resizing any field shifts stored data for every record read in
        /// place.
        /// </summary>
        [FieldOffset(0)]
        private fixed Byte _key[12];
        /// <summary>
        /// The span points into this struct's own storage. Writes through it change the record only
        /// when the struct is accessed by reference. On a copied struct, the writes go to the copy,
        /// and the span must not outlive that storage.
        /// </summary>
        public Span<Byte> Key => MemoryMarshal.CreateSpan(ref _key[0], 12);
        
        /// <summary>
        /// Para Cinsi Kategori Dosyas? Param. Int. Kodu
        /// </summary>
        [FieldOffset(12)]
        private Byte _dsrc_psa;
        /// <summary>
        /// Each of these one-byte codes is stored raw with no range check, so any value from 0 to
        /// 255 is accepted.
        /// </summary>
        public Byte Dsrc_psa { get => _dsrc_psa; set => _dsrc_psa = value; }
        

        /// <summary>
        /// Pozisyon Cinsi Kategori Dosyas? Param. Int. Kodu
        /// </summary>
        [FieldOffset(13)]
        private Byte _dsrc_nsa;
        public Byte Dsrc_nsa { get => _dsrc_nsa; set => _dsrc_nsa = value; }
        

        /// <summary>
        /// Para Cinsi Stat? Kategori Dosyas? Param. Int. Kodu
        /// </summary>
        [FieldOffset(14)]
        private Byte _dsrc_psta;
        public Byte Dsrc_psta { get => _dsrc_psta; set => _dsrc_psta = value; }
        

        /// <summary>
        /// Pozisyon Cinsi Stat? Kat. Dosyas? Param. Int. Kodu
        /// </summary>
        [FieldOffset(15)]
        private Byte _dsrc_nsta;
        public Byte Dsrc_nsta { get => _dsrc_nsta; set => _dsrc_nsta = value; }
        

        /// <summary>
        /// ?şlem Tipi Kategorisi Dosyas? Param. Int. Kodu
        /// </summary>
        [FieldOffset(16)]
        private Byte _dsrc_tit;
        public Byte Dsrc_tit { get => _dsrc_tit; set => _dsrc_tit = value; }
        

        /// <summary>
        /// ?şlem Kodu Kategorisi Dosyas? Param. Int. Kodu
        /// </summary>
        [FieldOffset(17)]
        private Byte _dsrc_tot;
        public Byte Dsrc_tot { get => _dsrc_tot; set => _dsrc_tot = value; }
        

        /// <summary>
        /// Ba??zl?k Uygulanan Tarih [SI08 form?tlamas? ile]
        /// </summary>
        [FieldOffset(18)]
        private Date2 _eu_leave_date;
        /// <summary>
        /// The next field starts at offset 21, so Date2 is given exactly 3 bytes in this layout. A
        /// wider Date2 would overlap the flag byte _fb1.
        /// </summary>
        public Date2 Eu_leave_date { get => _eu_leave_date; set => _eu_leave_date = value; }
        

        /// <summary>
        /// Sadece Miktarl? Hesap Mutabakat?
        /// </summary>
        [FieldOffset(21)]
        private Byte _fb1;
        /// <summary>
        /// The eight Fb1 properties share the single byte at offset 21. Each one owns one bit, from
        /// mask 0x1 for Fb1_0 up to 0x80 for Fb1_7. A new flag here would need a free bit, and all
        /// eight are taken.
        /// </summary>
        public Boolean Fb1_0 { get => Bit.IsSet(_fb1, 0x1); set => Bit.Set(ref _fb1, 0x1, value); }
        
        /// <summary>
        /// FIFO Mutabakat? ?zel ?stisna
        /// </summary>
        public Boolean Fb1_1 { get => Bit.IsSet(_fb1, 0x2); set => Bit.Set(ref _fb1, 0x2, value); }
        
        /// <summary>
        /// Mutabakat ?ncesi Parametrik Program ?al??t?r Bit-3 (#eb_recon_level="B")
        /// </summary>
        public Boolean Fb1_2 { get => Bit.IsSet(_fb1, 0x4); set => Bit.Set(ref _fb1, 0x4, value); }
        
        /// <summary>
        /// Do?ruluk Kapp? %40 Uygula
        /// </summary>
        public Boolean Fb1_3 { get => Bit.IsSet(_fb1, 0x8); set => Bit.Set(ref _fb1, 0x8, value); }
        
        /// <summary>
        /// Kapsaml? (Ek Ayrnt?l? Kalemlerle) Varyans P.U Hesapla Sadece Kod-?rn
        /// </summary>
        public Boolean Fb1_4 { get => Bit.IsSet(_fb1, 0x10); set => Bit.Set(ref _fb1, 0x10, value); }
        
        /// <summary>
        /// Varyans Hesaplamal? Gelir/Gider Hesabndaki Hareketleri Kapsa
        /// </summary>
        public Boolean Fb1_5 { get => Bit.IsSet(_fb1, 0x20); set => Bit.Set(ref _fb1, 0x20, value); }
        
        /// <summary>
        /// Mutabakat Sonunda Faiz Hesapla
        /// </summary>
        public Boolean Fb1_6 { get => Bit.IsSet(_fb1, 0x40); set => Bit.Set(ref _fb1, 0x40, value); }
        
        /// <summary>
        /// Faiz Hesaplamada Fizce Deer Han?me Hesabn Kullan
        /// </summary>
        public Boolean Fb1_7 { get => Bit.IsSet(_fb1, 0x80); set => Bit.Set(ref _fb1, 0x80, value); }
        


        /// <summary>
        /// ?ifre Siteleri [C - ?ifre yok / P - Press Release / A - Annual Report]
        /// </summary>
        [FieldOffset(22)]
        private Byte _eb_password_site;
        /// <summary>
        /// The allowed letters listed above are not enforced: any byte value is stored as given.
        /// </summary>
        public Byte Eb_password_site { get => _eb_password_site; set => _eb_password_site = value; }
        

        /// <summary>
        /// Parametrik Leading Failed Yaz - Manual Key Input
        /// </summary>
        [FieldOffset(23)]
        private Byte _plso;
        public Byte Plso { get => _plso; set => _plso = value; }
        

        /// <summary>
        /// Environmental Key Password Policy
        /// </summary>
        [FieldOffset(24)]
        private Byte _ppm;
        public Byte Ppm { get => _ppm; set => _ppm = value; }
        

        /// <summary>
        /// IPO Grubu ?ok Ycl Okuyorsa Update Sor
        /// </summary>
        [FieldOffset(25)]
        private Byte _slds_sop;
        public Byte Slds_sop { get => _slds_sop; set => _slds_sop = value; }
        

        /// <summary>
        /// Ba??zl?k Uygulanan Nakit ABD Dolar? Tarihi
        /// </summary>
        [FieldOffset(26)]
        private Date2 _assetsadt;
        /// <summary>
        /// This is a second 3-byte Date2 slot, offsets 26–28. The UInt32 that follows starts right
        /// at 29.
        /// </summary>
        public Date2 Assetsadt { get => _assetsadt; set => _assetsadt = value; }
        

        /// <summary>
        /// Varsaylan Rol
        /// </summary>
        [FieldOffset(29)]
        private UInt32 _tsm_default_role;
        /// <summary>
        /// This field sits at offset 29, which is not a multiple of 4. The explicit layout packs it
        /// with no padding, so the role occupies bytes 29–32 and the status byte follows at 33.
        /// </summary>
        public UInt32 Tsm_default_role { get => _tsm_default_role; set => _tsm_default_role = value; }
        

        /// <summary>
        /// Varsaylan Durum 's'Standart 'h'Holiday 'f'Fiksed/Done
        /// </summary>
        [FieldOffset(33)]
        private Byte _tsm_default_status;
        /// <summary>
        /// The value is stored as a single character byte. The letters in the summary are
        /// conventions only, not checked by this accessor.
        /// </summary>
        public Byte Tsm_default_status { get => _tsm_default_status; set => _tsm_default_status = value; }
        

        /// <summary>
        /// Varsaylan Birim 'M' Dakika 'H' Saat/Medium/Ana 'M'/'H'
        /// </summary>
        [FieldOffset(34)]
        private Byte _tsm_default_runits;
        /// <summary>
        /// The summary lists 'M' for two meanings, and the code does not tell them apart. Readers
        /// have to rely on how callers use the byte.
        /// </summary>
        public Byte Tsm_default_runits { get => _tsm_default_runits; set => _tsm_default_runits = value; }
        

        /// <summary>
        /// Min-1hr/8hr-2days
        /// </summary>
        [FieldOffset(35)]
        private Byte _tsm_default_rper;
        public Byte Tsm_default_rper { get => _tsm_default_rper; set => _tsm_default_rper = value; }
        

        /// <summary>
        /// Hedef Takibi
        /// </summary>
        [FieldOffset(36)]
        private fixed Byte _tsr_working_time_template[8];
        /// <summary>
        /// The two 8-byte templates sit back to back at 36–43 and 44–51. A span longer than 8 would
        /// run into the neighbouring template.
        /// </summary>
        public Span<Byte> Tsr_working_time_template => MemoryMarshal.CreateSpan(ref _tsr_working_time_template[0], 8);
        
        /// <summary>
        /// Rol Hedef Takvimi
        /// </summary>
        [FieldOffset(44)]
        private fixed Byte _tsr_role_time_template[8];
        public Span<Byte> Tsr_role_time_template => MemoryMarshal.CreateSpan(ref _tsr_role_time_template[0], 8);
        
        /// <summary>
        /// Pending Timesheet Statu
        /// </summary>
        [FieldOffset(52)]
        private Byte _tsm_def_tsd_pending;
        public Byte Tsm_def_tsd_pending { get => _tsm_def_tsd_pending; set => _tsm_def_tsd_pending = value; }
        

        /// <summary>
        /// Outstanding Timesheet Statu
        /// </summary>
        [FieldOffset(53)]
        private Byte _tsm_def_tsd_outstanding;
        public Byte Tsm_def_tsd_outstanding { get => _tsm_def_tsd_outstanding; set => _tsm_def_tsd_outstanding = value; }
        

        /// <summary>
        /// Complete Timesheet Statu
        /// </summary>
        [FieldOffset(54)]
        private Byte _tsm_def_tsd_complete;
        public Byte Tsm_def_tsd_complete { get => _tsm_def_tsd_complete; set => _tsm_def_tsd_complete = value; }
        

        /// <summary>
        /// Closed Timesheet Statu
        /// </summary>
        [FieldOffset(55)]
        private Byte _tsm_def_tsd_closed;
        public Byte Tsm_def_tsd_closed { get => _tsm_def_tsd_closed; set => _tsm_def_tsd_closed = value; }
        

        /// <summary>
        /// ?ncelleme Ba?latlam?
        /// </summary>
        [FieldOffset(56)]
        private Byte _fb2;
        /// <summary>
        /// The Fb2 flags share the byte at offset 56. Only bits 0x1 through 0x40 are mapped here,
        /// so 0x80 has no property. A raw copy keeps that bit, but these accessors never read or
        /// write it.
        /// </summary>
        public Boolean Fb2_0 { get => Bit.IsSet(_fb2, 0x1); set => Bit.Set(ref _fb2, 0x1, value); }
        
        /// <summary>
        /// Y?netim Say?klama Yok
        /// </summary>
        public Boolean Fb2_1 { get => Bit.IsSet(_fb2, 0x2); set => Bit.Set(ref _fb2, 0x2, value); }
        
        /// <summary>
        /// Son 15 G?n i?indeki Verileleri Takip Et
        /// </summary>
        public Boolean Fb2_2 { get => Bit.IsSet(_fb2, 0x4); set => Bit.Set(ref _fb2, 0x4, value); }
        
        /// <summary>
        /// Son 30 G?n i?indeki Verileri Takip Et
        /// </summary>
        public Boolean Fb2_3 { get => Bit.IsSet(_fb2, 0x8); set => Bit.Set(ref _fb2, 0x8, value); }
        
        /// <summary>
        /// Son 60 G?n i?indeki Verileri Takip Et
        /// </summary>
        public Boolean Fb2_4 { get => Bit.IsSet(_fb2, 0x10); set => Bit.Set(ref _fb2, 0x10, value); }
        
        /// <summary>
        /// Son 6 Ay ?ndeki Verileri Takip Et
        /// </summary>
        public Boolean Fb2_5 { get => Bit.IsSet(_fb2, 0x20); set => Bit.Set(ref _fb2, 0x20, value); }
        
        /// <summary>
        /// Materilze Edildi ?nayla Onayll Hesap Hareketleri Kapsa
        /// </summary>
        public Boolean Fb2_6 { get => Bit.IsSet(_fb2, 0x40); set => Bit.Set(ref _fb2, 0x40, value); }
        


        /// <summary>
        /// Uploaded Timesheet Statu
        /// </summary>
        [FieldOffset(57)]
        private Byte _tsm_def_tsd_uploaded;
        /// <summary>
        /// The timesheet status bytes continue at 57–60 after the Fb2 flag byte, which sits between
        /// the closed (55) and uploaded (57) statuses. Their order in the record does not follow
        /// the order of the properties by name.
        /// </summary>
        public Byte Tsm_def_tsd_uploaded { get => _tsm_def_tsd_uploaded; set => _tsm_def_tsd_uploaded = value; }
        

        /// <summary>
        /// Recalled Timesheet Statu
        /// </summary>
        [FieldOffset(58)]
        private Byte _tsm_def_tsd_recalled;
        public Byte Tsm_def_tsd_recalled { get => _tsm_def_tsd_recalled; set => _tsm_def_tsd_recalled = value; }
        

        /// <summary>
        /// Accepted Timesheet Statu
        /// </summary>
        [FieldOffset(59)]
        private Byte _tsm_def_tsd_accepted;
        public Byte Tsm_def_tsd_accepted { get => _tsm_def_tsd_accepted; set => _tsm_def_tsd_accepted = value; }
        

        /// <summary>
        /// Rejected Timesheet Statu
        /// </summary>
        [FieldOffset(60)]
        private Byte _tsm_def_tsd_rejected;
        public Byte Tsm_def_tsd_rejected { get => _tsm_def_tsd_rejected; set => _tsm_def_tsd_rejected = value; }
        

        /// <summary>
        /// REFRENCE PARAMETRES 1!
        /// </summary>
        [FieldOffset(61)]
        private fixed Byte _sp1[65];
        /// <summary>
        /// Sp1 runs from 61 to 125 (61 + 65 = 126), which leaves exactly 2 bytes for Rtp. Changing
        /// its length moves Rtp or pushes the struct past 128 bytes.
        /// </summary>
        public Span<Byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 65);
        

        /// <summary>
        /// Status Parametresi
        /// </summary>
        [FieldOffset(126)]
        private UInt16 _rtp;
        /// <summary>
        /// Rtp takes the last two bytes, 126–127, so the record ends exactly at Size = 128.
        /// </summary>
        public UInt16 Rtp { get => _rtp; set => _rtp = value; }
        
    }
}
