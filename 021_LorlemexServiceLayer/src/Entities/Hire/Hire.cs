using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Hire category record. Each text field has a fixed width and each byte array a fixed length,
    /// and together these make up the record's layout. Changing a width, an array length or the
    /// order of fields changes the layout of every stored record.
    /// </summary>
    public struct TXAH_CAT0
    {
        /// <summary>
        /// The explicit parameterless constructor makes the field initialisers run when the struct
        /// is created with new. default(TXAH_CAT0) skips that constructor, so its Text fields and
        /// byte arrays stay null.
        /// </summary>
        public TXAH_CAT0() { }
        /// <summary>
        /// Catref
        /// </summary>
        public Text Catref = new Text(10);
        /// <summary>
        /// Des
        /// </summary>
        public Text Des = new Text(20);
        /// <summary>
        /// Phs
        /// </summary>
        public byte Phs;
        /// <summary>
        /// Ths
        /// </summary>
        public byte Ths;
        /// <summary>
        /// Hhs
        /// </summary>
        public byte Hhs;
        /// <summary>
        /// Ohs
        /// </summary>
        public byte Ohs;
        /// <summary>
        /// Mhs
        /// </summary>
        public byte Mhs;
        /// <summary>
        /// Qhs
        /// </summary>
        public byte Qhs;
        /// <summary>
        /// Shs
        /// </summary>
        public byte Shs;
        /// <summary>
        /// Ahs
        /// </summary>
        public byte Ahs;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_0;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_1;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_2;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_3;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_4;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_5;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_6;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_7;
        /// <summary>
        /// Ddp
        /// </summary>
        public byte[] Ddp = new byte[3];
        /// <summary>
        /// Thrs
        /// </summary>
        public byte Thrs;
        /// <summary>
        /// Uplift
        /// </summary>
        public byte[] Uplift = new byte[3];
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_0;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_1;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_2;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_3;
        /// <summary>
        /// Sp1
        /// </summary>
        public Text Sp1 = new Text(2);
    }
    /// <summary>
    /// Customer category discount record. Its rate bytes Phs to Ahs have the same names and order
    /// as in TXAH_CAT0.
    /// </summary>
    public struct TXAH_CCD0
    {
        /// <summary>
        /// Needed so the Cat and Sp1 widths and the Dis array are set. default(TXAH_CCD0) leaves
        /// them null.
        /// </summary>
        public TXAH_CCD0() { }
        /// <summary>
        /// Cno
        /// </summary>
        public uint Cno;
        /// <summary>
        /// Cat
        /// </summary>
        public Text Cat = new Text(4);
        /// <summary>
        /// Dis
        /// </summary>
        public byte[] Dis = new byte[3];
        /// <summary>
        /// Phs
        /// </summary>
        public byte Phs;
        /// <summary>
        /// Ths
        /// </summary>
        public byte Ths;
        /// <summary>
        /// Hhs
        /// </summary>
        public byte Hhs;
        /// <summary>
        /// Ohs
        /// </summary>
        public byte Ohs;
        /// <summary>
        /// Mhs
        /// </summary>
        public byte Mhs;
        /// <summary>
        /// Qhs
        /// </summary>
        public byte Qhs;
        /// <summary>
        /// Shs
        /// </summary>
        public byte Shs;
        /// <summary>
        /// Ahs
        /// </summary>
        public byte Ahs;
        /// <summary>
        /// sp1
        /// </summary>
        public Text Sp1 = new Text(4);
    }
    /// <summary>
    /// Driver record made up only of fixed-width text, 20 + 30 + 15 + 1 characters.
    /// </summary>
    public struct TXAH_DAO0
    {
        /// <summary>
        /// Without this constructor every Text field would be null.
        /// </summary>
        public TXAH_DAO0() { }
        /// <summary>
        /// Ref
        /// </summary>
        public Text Ref = new Text(20);
        /// <summary>
        /// Name
        /// </summary>
        public Text Name = new Text(30);
        /// <summary>
        /// Mobile
        /// </summary>
        public Text Mobile = new Text(15);
        /// <summary>
        /// sp1
        /// </summary>
        public Text Sp1 = new Text(1);
    }
    /// <summary>
    /// System defaults record.
    /// </summary>
    public struct TXAH_DEF0
    {
        /// <summary>
        /// Sets the Key and Sp1 widths. default(TXAH_DEF0) leaves both null.
        /// </summary>
        public TXAH_DEF0() { }
        /// <summary>
        /// Key
        /// </summary>
        public Text Key = new Text(2);
        /// <summary>
        /// Plcd
        /// </summary>
        public byte Plcd;
        /// <summary>
        /// Slcd
        /// </summary>
        public byte Slcd;
        /// <summary>
        /// Dpc
        /// </summary>
        public byte Dpc;
        /// <summary>
        /// Ccc
        /// </summary>
        public byte Ccc;
        /// <summary>
        /// Osc
        /// </summary>
        public byte Osc;
        /// <summary>
        /// Search_from
        /// </summary>
        public uint Search_from;
        /// <summary>
        /// Fb1
        /// </summary>
        public bool Fb1_0;
        /// <summary>
        /// Test_copies
        /// </summary>
        public byte Test_copies;
        /// <summary>
        /// Sp1
        /// </summary>
        public Text Sp1 = new Text(17);
    }
    /// <summary>
    /// Payment details record. It has the most fixed-length byte arrays of the records here, and
    /// each length is part of the layout.
    /// </summary>
    public struct TXAH_DPD0
    {
        /// <summary>
        /// Allocates Ano, the byte arrays, Sp1 and Sp2. default(TXAH_DPD0) leaves every one of them
        /// null.
        /// </summary>
        public TXAH_DPD0() { }
        /// <summary>
        /// Lno
        /// </summary>
        public byte Lno;
        /// <summary>
        /// Cno
        /// </summary>
        public uint Cno;
        /// <summary>
        /// Rtyp
        /// </summary>
        public byte Rtyp;
        /// <summary>
        /// Ano
        /// </summary>
        public Text Ano = new Text(10);
        /// <summary>
        /// Count
        /// </summary>
        public uint Count;
        /// <summary>
        /// Ptyp
        /// </summary>
        public byte Ptyp;
        /// <summary>
        /// Xcrdno
        /// </summary>
        public byte[] Xcrdno = new byte[3];
        /// <summary>
        /// Xcrdsd
        /// </summary>
        public byte[] Xcrdsd = new byte[2];
        /// <summary>
        /// Xcrded
        /// </summary>
        public byte[] Xcrded = new byte[2];
        /// <summary>
        /// Xissno
        /// </summary>
        public byte[] Xissno = new byte[3];
        /// <summary>
        /// Dat
        /// </summary>
        public Date2 Dat;
        /// <summary>
        /// Amt
        /// </summary>
        public byte[] Amt = new byte[5];
        /// <summary>
        /// Flg1
        /// </summary>
        public bool Flg1_0;
        /// <summary>
        /// Flg1
        /// </summary>
        public bool Flg1_1;
        /// <summary>
        /// Flg1
        /// </summary>
        public bool Flg1_2;
        /// <summary>
        /// Flg1
        /// </summary>
        public bool Flg1_3;
        /// <summary>
        /// Flg1
        /// </summary>
        public bool Flg1_4;
        /// <summary>
        /// Oupa
        /// </summary>
        public byte[] Oupa = new byte[2];
        /// <summary>
        /// sp1
        /// </summary>
        public Text Sp1 = new Text(1);
        /// <summary>
        /// Xsecur
        /// </summary>
        public byte[] Xsecur = new byte[5];
        /// <summary>
        /// sp2
        /// </summary>
        public Text Sp2 = new Text(25);
    }
    /// <summary>
    /// Invoice line record. Several three-byte arrays hold its amounts and quantities side by side,
    /// so a change to one length moves every field that follows it.
    /// </summary>
    public struct TXAH_INV0
    {
        /// <summary>
        /// Allocates every Text and byte-array field. default(TXAH_INV0) leaves them all null.
        /// </summary>
        public TXAH_INV0() { }
        /// <summary>
        /// Perno
        /// </summary>
        public byte Perno;
        /// <summary>
        /// Yerno
        /// </summary>
        public byte Yerno;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_0;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_1;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_2;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_3;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_4;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_5;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_6;
        /// <summary>
        /// Fb2
        /// </summary>
        public bool Fb2_7;
        /// <summary>
        /// Rtp
        /// </summary>
        public byte Rtp;
        /// <summary>
        /// Typ
        /// </summary>
        public byte Typ;
        /// <summary>
        /// Nac
        /// </summary>
        public ushort Nac;
        /// <summary>
        /// Sir
        /// </summary>
        public Text Sir = new Text(10);
        /// <summary>
        /// Exr
        /// </summary>
        public byte[] Exr = new byte[3];
        /// <summary>
        /// Dps
        /// </summary>
        public byte Dps;
        /// <summary>
        /// Qos
        /// </summary>
        public byte[] Qos = new byte[3];
        /// <summary>
        /// Dis
        /// </summary>
        public byte[] Dis = new byte[3];
        /// <summary>
        /// Dsc
        /// </summary>
        public byte Dsc;
        /// <summary>
        /// Tbr1
        /// </summary>
        public Text Tbr1 = new Text(3);
        /// <summary>
        /// Qor
        /// </summary>
        public byte[] Qor = new byte[3];
        /// <summary>
        /// Qds
        /// </summary>
        public byte[] Qds = new byte[3];
        /// <summary>
        /// Cln
        /// </summary>
        public byte Cln;
        /// <summary>
        /// Ccc
        /// </summary>
        public byte Ccc;
        /// <summary>
        /// Fb4
        /// </summary>
        public bool Fb4_0;
        /// <summary>
        /// Dep
        /// </summary>
        public byte Dep;
        /// <summary>
        /// Sgc
        /// </summary>
        public byte Sgc;
        /// <summary>
        /// Cgc
        /// </summary>
        public byte Cgc;
        /// <summary>
        /// Osc
        /// </summary>
        public byte Osc;
        /// <summary>
        /// Ngc
        /// </summary>
        public byte Ngc;
        /// <summary>
        /// Bno
        /// </summary>
        public byte[] Bno = new byte[2];
        /// <summary>
        /// Trb2
        /// </summary>
        public Text Trb2 = new Text(3);
        /// <summary>
        /// Box
        /// </summary>
        public byte[] Box = new byte[3];
        /// <summary>
        /// Upr
        /// </summary>
        public byte[] Upr = new byte[3];
        /// <summary>
        /// Net
        /// </summary>
        public byte[] Net = new byte[3];
        /// <summary>
        /// Vat
        /// </summary>
        public byte[] Vat = new byte[3];
        /// <summary>
        /// Vcd
        /// </summary>
        public byte Vcd;
        /// <summary>
        /// Fb1
        /// </summary>
        public bool Fb1_0;
        /// <summary>
        /// Fb1
        /// </summary>
        public bool Fb1_1;
        /// <summary>
        /// Fb1
        /// </summary>
        public bool Fb1_2;
        /// <summary>
        /// Fb1
        /// </summary>
        public bool Fb1_3;
        /// <summary>
        /// Fb1
        /// </summary>
        public bool Fb1_4;
        /// <summary>
        /// Fb1
        /// </summary>
        public bool Fb1_5;
        /// <summary>
        /// Fb1
        /// </summary>
        public bool Fb1_6;
        /// <summary>
        /// Fb1
        /// </summary>
        public bool Fb1_7;
        /// <summary>
        /// Cac
        /// </summary>
        public ushort Cac;
        /// <summary>
        /// Cos
        /// </summary>
        public byte[] Cos = new byte[3];
        /// <summary>
        /// Uom
        /// </summary>
        public Text Uom = new Text(3);
        /// <summary>
        /// Des
        /// </summary>
        public Text Des = new Text(20);
        /// <summary>
        /// Dpc
        /// </summary>
        public byte[] Dpc = new byte[3];
        /// <summary>
        /// sp
        /// </summary>
        public byte Sp1;
        /// <summary>
        /// Per
        /// </summary>
        public byte[] Per = new byte[3];
        /// <summary>
        /// Nob
        /// </summary>
        public byte[] Nob = new byte[3];
        /// <summary>
        /// Cusno
        /// </summary>
        public Text Cusno = new Text(10);
        /// <summary>
        /// Conno
        /// </summary>
        public Text Conno = new Text(20);
        /// <summary>
        /// Rtind
        /// </summary>
        public byte Rtind;
        /// <summary>
        /// Psref
        /// </summary>
        public Text Psref = new Text(10);
        /// <summary>
        /// Hirno
        /// </summary>
        public Text Hirno = new Text(12);
        /// <summary>
        /// Csdat
        /// </summary>
        public Date2 Csdat;
        /// <summary>
        /// Cedat
        /// </summary>
        public Date2 Cedat;
        /// <summary>
        /// Con
        /// </summary>
        public Text Con = new Text(10);
        /// <summary>
        /// Invno
        /// </summary>
        public Text Invno = new Text(12);
        /// <summary>
        /// Antyp
        /// </summary>
        public byte Antyp;
        /// <summary>
        /// Hsdat
        /// </summary>
        public Date2 Hsdat;
        /// <summary>
        /// Hfdat
        /// </summary>
        public Date2 Hfdat;
        /// <summary>
        /// Indat
        /// </summary>
        public Date2 Indat;
        /// <summary>
        /// Siref
        /// </summary>
        public Text Siref = new Text(12);
        /// <summary>
        /// sp2
        /// </summary>
        public Text Sp2 = new Text(13);
    }
    /// <summary>
    /// Kit component record. It links the Kit text to a Comp text, both eight characters wide.
    /// </summary>
    public struct TXAH_KIT0
    {
        /// <summary>
        /// Allocates the Kit, Comp, Sp1 and Sp2 widths and the Qty array. default(TXAH_KIT0) leaves
        /// them null.
        /// </summary>
        public TXAH_KIT0() { }
        /// <summary>
        /// Kit
        /// </summary>
        public Text Kit = new Text(8);
        /// <summary>
        /// Comp
        /// </summary>
        public Text Comp = new Text(8);
        /// <summary>
        /// Qty
        /// </summary>
        public byte[] Qty = new byte[2];
        /// <summary>
        /// Sp1
        /// </summary>
        public Text Sp1 = new Text(2);
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_0;
        /// <summary>
        /// Ptr
        /// </summary>
        public ushort Ptr;
        /// <summary>
        /// Sp2
        /// </summary>
        public Text Sp2 = new Text(2);
    }
    /// <summary>
    /// Kit header record. Its Kit field has the same eight-character width as TXAH_KIT0.Kit.
    /// </summary>
    public struct TXAH_KIT1
    {
        /// <summary>
        /// Allocates Kit, Des and Sp1. default(TXAH_KIT1) leaves them null.
        /// </summary>
        public TXAH_KIT1() { }
        /// <summary>
        /// Kit
        /// </summary>
        public Text Kit = new Text(8);
        /// <summary>
        /// Rtyp
        /// </summary>
        public byte Rtyp;
        /// <summary>
        /// Des
        /// </summary>
        public Text Des = new Text(20);
        /// <summary>
        /// Cmd
        /// </summary>
        public byte Cmd;
        /// <summary>
        /// Iop
        /// </summary>
        public byte Iop;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_0;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_1;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_2;
        /// <summary>
        /// Flg
        /// </summary>
        public bool Flg_3;
        /// <summary>
        /// Sac
        /// </summary>
        public byte Sac;
        /// <summary>
        /// Vgd
        /// </summary>
        public byte Vgd;
        /// <summary>
        /// Sp1
        /// </summary>
        public Text Sp1 = new Text(11);
        /// <summary>
        /// Thrs
        /// </summary>
        public byte Thrs;
        /// <summary>
        /// Phs
        /// </summary>
        public byte Phs;
        /// <summary>
        /// Ths
        /// </summary>
        public byte Ths;
        /// <summary>
        /// Hhs
        /// </summary>
        public byte Hhs;
        /// <summary>
        /// Ohs
        /// </summary>
        public byte Ohs;
        /// <summary>
        /// Mhs
        /// </summary>
        public byte Mhs;
        /// <summary>
        /// Qhs
        /// </summary>
        public byte Qhs;
        /// <summary>
        /// Shs
        /// </summary>
        public byte Shs;
        /// <summary>
        /// Ahs
        /// </summary>
        public byte Ahs;
    }
}
