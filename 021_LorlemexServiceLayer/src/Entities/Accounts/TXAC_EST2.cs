/*
 * Lays out a fixed 1024-byte record as a blittable struct whose fields sit at explicit byte
 * offsets, so the whole value can be moved to or from a raw byte image without conversion. Text
 * and code fields are fixed byte buffers, exposed as Span<byte> views created directly over the
 * struct's own storage. Single bytes and the few numeric fields are plain get/set properties. No
 * accessor validates or converts anything: each reads or writes the stored bytes as they are, and
 * a span stays bound to the instance it was taken from.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size = 1024 fixes the total at 1024 bytes, and the fields below end exactly there: the last
    /// buffer starts at 442 and is 582 bytes long (442 + 582 = 1024). LayoutKind.Explicit ignores
    /// declaration order and lets fields overlap without complaint, so any field added or resized
    /// means shifting every later offset by hand.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_EST2
    {
        /// <summary>
        /// Each offset is the previous offset plus the previous field's width, with no padding. For
        /// example, Serial starts at 0 + 10 = 10, Old_tcn at 10 + 30 = 40, the single byte Ctyp at
        /// 40 + 6 = 46, and Plate at 47; keep this chain intact when editing.
        /// </summary>
        [FieldOffset(0)] private fixed byte _stkref[10]; // uchar stkref[10]
        [FieldOffset(10)] private fixed byte _serial[30]; // uchar serial[30]
        [FieldOffset(40)] private fixed byte _old_tcn[6]; // uchar old_tcn[6]
        [FieldOffset(46)] private byte _ctyp;
        [FieldOffset(47)] private fixed byte _plate[20]; // uchar plate[20 ]
        [FieldOffset(67)] private fixed byte _mspec[20]; //uchar mspec[20]
        [FieldOffset(87)] private byte _ttyp;
        [FieldOffset(88)] private fixed byte _tval[10]; //uchar tval[10]
        [FieldOffset(98)] private byte _ytyp;
        [FieldOffset(99)] private fixed byte _yval[10]; //uchar yval[10]
        [FieldOffset(109)] private fixed byte _ep[4]; // uchar ep[4]
        [FieldOffset(113)] private byte _ityp;
        [FieldOffset(114)] private byte _dtyp;
        [FieldOffset(115)] private fixed byte _temp[4]; //uchar temp[4]
        [FieldOffset(119)] private fixed byte _old_res1[3]; // uchar old_res1[3]
        [FieldOffset(122)] private fixed byte _old_res2[3]; // uchar old_res2[3]
        [FieldOffset(125)] private fixed byte _old_res3[3]; // uchar old_res3[3]
        [FieldOffset(128)] private fixed byte _roa[4]; //uchar roa[4]
        [FieldOffset(132)] private byte _htyp;
        [FieldOffset(133)] private fixed byte _xhval[4]; //uchar xhval[4]
        [FieldOffset(137)] private fixed byte _old_cnum[12]; //uchar old_cnum[12]
        [FieldOffset(149)] private fixed byte _stamp[4]; /* uchar stamp[4] */
        [FieldOffset(153)] private fixed byte _c[4]; // uchar c[4];		/* TXCOMP */
        [FieldOffset(157)] private fixed byte _si[4]; // uchar si[4];
        [FieldOffset(161)] private fixed byte _s[4]; // uchar s[4];
        [FieldOffset(165)] private fixed byte _p[4]; // uchar p[4];
        [FieldOffset(169)] private fixed byte _mn[4]; // uchar mn[4];
        [FieldOffset(173)] private fixed byte _cr[4]; // uchar cr[4];
        [FieldOffset(177)] private fixed byte _ni[4]; // /* TXCOMP */ uchar ni[4];
        [FieldOffset(181)] private fixed byte _mo[4]; // /* TXCOMP */ uchar mo[4];
        [FieldOffset(185)] private fixed byte _cu[4]; // /* TXCOMP */ uchar cu[4];
        [FieldOffset(189)] private fixed byte _al[4]; //  /* TXCOMP */ uchar al[4];
        [FieldOffset(193)] private fixed byte _ti[4]; // /* TXCOMP */ uchar ti[4];
        [FieldOffset(197)] private fixed byte _v[4]; // /* TXCOMP */ uchar v[4];
        [FieldOffset(201)] private fixed byte _b[4]; // /* TXCOMP */ uchar b[4];
        [FieldOffset(205)] private fixed byte _fe[4]; // /* TXCOMP */ uchar fe[4];
        [FieldOffset(209)] private fixed byte _nb[4]; // /* TXCOMP */ uchar nb[4];
        [FieldOffset(213)] private fixed byte _pb[4]; // /* TXCOMP */ uchar pb[4];
        [FieldOffset(217)] private fixed byte _co[4]; // /* TXCOMP */ uchar co[4];
        [FieldOffset(221)] private fixed byte _w[4]; // uchar w[4]; /* TXCOMP */
        [FieldOffset(225)] private fixed byte _others[4]; // uchar others[4]; /* TXCOMP */
        /// <summary>
        /// This uint starts at 229, which is not a multiple of four, because the record packs
        /// fields byte to byte. It occupies 229 through 232, so Ino begins at 233, and its four
        /// bytes are read and written in the host's byte order.
        /// </summary>
        [FieldOffset(229)] private uint _sno; /* uint    Test serial number: not string type anymore! */
        [FieldOffset(233)] private fixed byte _ino[6]; // uchar ino[6];  /* Test internal serial number */
        [FieldOffset(239)] private byte _lno; // lno = Laboratory number
        [FieldOffset(240)] private fixed byte _hlo[4]; // uchar hlo[4];
        [FieldOffset(244)] private fixed byte _hhi[4]; // uchar hhi[4];
        /// <summary>
        /// Grade takes bytes 248 and 249 right after Hhi (244 + 4). Sample follows at 250 and its
        /// five bytes end at 254, so N starts at 255.
        /// </summary>
        [FieldOffset(248)] private ushort _grade; // uint16 grade;
        [FieldOffset(250)] private fixed byte _sample[5]; // uchar sample[5];
        [FieldOffset(255)] private fixed byte _n[4]; // uchar n[4];
        [FieldOffset(259)] private fixed byte _h[4]; // uchar h[4];
        [FieldOffset(263)] private fixed byte _ox[4]; //uchar ox[4];
 /*
 * 0 = unknown
 * 1 = plain
 * 2 = qualitative
 * 3 = quantitative
 */
        [FieldOffset(267)] private byte _elong_type; /* unknown/plain/qualitative/quantitative string types */
        /// <summary>
        /// The 22 single bytes from 268 to 289 carry the base names of the 22 four-byte fields, C
        /// through Others followed by N, H and Ox. N, H and Ox are stored after Sample, not after
        /// Others, but their indicator bytes still come last in this block.
        /// </summary>
        [FieldOffset(268)] private byte _c_ind;
        [FieldOffset(269)] private byte _si_ind;
        [FieldOffset(270)] private byte _s_ind;
        [FieldOffset(271)] private byte _p_ind;
        [FieldOffset(272)] private byte _mn_ind;
        [FieldOffset(273)] private byte _cr_ind;
        [FieldOffset(274)] private byte _ni_ind;
        [FieldOffset(275)] private byte _mo_ind;
        [FieldOffset(276)] private byte _cu_ind;
        [FieldOffset(277)] private byte _al_ind;
        [FieldOffset(278)] private byte _ti_ind;
        [FieldOffset(279)] private byte _v_ind;
        [FieldOffset(280)] private byte _b_ind;
        [FieldOffset(281)] private byte _fe_ind;
        [FieldOffset(282)] private byte _nb_ind;
        [FieldOffset(283)] private byte _pb_ind;
        [FieldOffset(284)] private byte _co_ind;
        [FieldOffset(285)] private byte _w_ind;
        [FieldOffset(286)] private byte _others_ind;
        [FieldOffset(287)] private byte _n_ind;
        [FieldOffset(288)] private byte _h_ind;
        [FieldOffset(289)] private byte _ox_ind;
        /// <summary>
        /// Proof starts at 290, immediately after the 22-byte indicator block (268 + 22 = 290).
        /// </summary>
        [FieldOffset(290)] private fixed byte _proof[4]; //uchar proof[4]; /* for heats */
        [FieldOffset(294)] private byte _proof_ok; // boolean
        [FieldOffset(295)] private fixed byte _anal_info[12]; // uchar anal_info[12];
        [FieldOffset(307)] private fixed byte _new_res1[4]; // /* TXCOMP */ uchar new_res1[4];
        [FieldOffset(311)] private fixed byte _new_res2[4]; // /* TXCOMP */ uchar new_res2[4];
        [FieldOffset(315)] private fixed byte _new_res3[4]; // /* TXCOMP */ uchar new_res3[4];
        /// <summary>
        /// These three bytes are paired by name with New_res1 to New_res3 and sit right after those
        /// three 4-byte buffers (307 + 12 = 319).
        /// </summary>
        [FieldOffset(319)] private byte _res1_ind;
        [FieldOffset(320)] private byte _res2_ind;
        [FieldOffset(321)] private byte _res3_ind;
        [FieldOffset(322)] private fixed byte _new_tcn[12]; // uchar new_tcn[12];
        [FieldOffset(334)] private fixed byte _new_cnum[20]; // uchar new_cnum[20]
        /// <summary>
        /// Another unaligned uint: offset 354 follows New_cnum (334 + 20), so it covers bytes 354
        /// to 357 and Anal_info2 begins at 358.
        /// </summary>
        [FieldOffset(354)] private uint _ruid;
        [FieldOffset(358)] private fixed byte _anal_info2[30]; //uchar anal_info2[30];
        /// <summary>
        /// Diameter and Material_type are two-byte values at 388 and 390, following Anal_info2 (358
        /// + 30 = 388). Both are stored in host byte order.
        /// </summary>
        [FieldOffset(388)] private ushort _diameter; // uint16 diameter; /*wire and rod diameter */
        [FieldOffset(390)] private ushort _material_type; // uint16 material_type; /*wire and rod material */
        [FieldOffset(392)] private fixed byte _cb_ta[4]; // uchar cb_ta[4];		/* TXCOMP */
        [FieldOffset(396)] private fixed byte _sn[4]; // uchar sn[4];		/* TXCOMP */
        [FieldOffset(400)] private byte _cb_ta_ind;
        [FieldOffset(401)] private byte _sn_ind;
        [FieldOffset(402)] private fixed byte _plate2[40]; // uchar plate2[40]
        /// <summary>
        /// Sp1 fills the rest of the 1024 bytes after Plate2 (402 + 40 = 442). Growing or shrinking
        /// an earlier field means changing this length by the same amount to keep the total at
        /// 1024.
        /// </summary>
        [FieldOffset(442)] private fixed byte _sp1[582]; // uchar sp1[582];

        /// <summary>
        /// Each span property wraps the first byte of its fixed buffer with the buffer's declared
        /// length. MemoryMarshal.CreateSpan does no check against the buffer, so this length must
        /// match the field declaration; a larger number lets the span run into the next field. The
        /// span refers to the storage of the instance it was read from, so writes through it change
        /// that instance, and a span taken from a copy changes only the copy.
        /// </summary>
        public Span<byte> Stkref => MemoryMarshal.CreateSpan(ref _stkref[0], 10);

        public Span<byte> Serial => MemoryMarshal.CreateSpan(ref _serial[0], 30);

        public Span<byte> Old_tcn => MemoryMarshal.CreateSpan(ref _old_tcn[0], 6);

        /// <summary>
        /// Single-byte fields use plain get/set properties with no range checks, so any value from
        /// 0 to 255 is stored as given. These setters mutate the struct, so assigning through a
        /// copy leaves the original unchanged.
        /// </summary>
        public byte Ctyp
        {
            get => _ctyp;
            set => _ctyp = value;
        }

        public Span<byte> Plate => MemoryMarshal.CreateSpan(ref _plate[0], 20);

        public Span<byte> Mspec => MemoryMarshal.CreateSpan(ref _mspec[0], 20);

        public byte Ttyp
        {
            get => _ttyp;
            set => _ttyp = value;
        }

        public Span<byte> Tval => MemoryMarshal.CreateSpan(ref _tval[0], 10);

        public byte Ytyp
        {
            get => _ytyp;
            set => _ytyp = value;
        }

        public Span<byte> Yval => MemoryMarshal.CreateSpan(ref _yval[0], 10);

        public Span<byte> Ep => MemoryMarshal.CreateSpan(ref _ep[0], 4);

        public byte Ityp
        {
            get => _ityp;
            set => _ityp = value;
        }

        public byte Dtyp
        {
            get => _dtyp;
            set => _dtyp = value;
        }

        public Span<byte> Temp => MemoryMarshal.CreateSpan(ref _temp[0], 4);

        public Span<byte> Old_res1 => MemoryMarshal.CreateSpan(ref _old_res1[0], 3);

        public Span<byte> Old_res2 => MemoryMarshal.CreateSpan(ref _old_res2[0], 3);

        public Span<byte> Old_res3 => MemoryMarshal.CreateSpan(ref _old_res3[0], 3);

        public Span<byte> Roa => MemoryMarshal.CreateSpan(ref _roa[0], 4);

        public byte Htyp
        {
            get => _htyp;
            set => _htyp = value;
        }

        public Span<byte> Xhval => MemoryMarshal.CreateSpan(ref _xhval[0], 4);

        public Span<byte> Old_cnum => MemoryMarshal.CreateSpan(ref _old_cnum[0], 12);

        public Span<byte> Stamp => MemoryMarshal.CreateSpan(ref _stamp[0], 4);

        /// <summary>
        /// The 4-byte buffers from C through Others cover offsets 153 to 228 (19 buffers × 4 bytes
        /// = 76, and 153 + 76 = 229). Each is exposed the same way as Stkref.
        /// </summary>
        public Span<byte> C => MemoryMarshal.CreateSpan(ref _c[0], 4);

        public Span<byte> Si => MemoryMarshal.CreateSpan(ref _si[0], 4);

        public Span<byte> S => MemoryMarshal.CreateSpan(ref _s[0], 4);

        public Span<byte> P => MemoryMarshal.CreateSpan(ref _p[0], 4);

        public Span<byte> Mn => MemoryMarshal.CreateSpan(ref _mn[0], 4);

        public Span<byte> Cr => MemoryMarshal.CreateSpan(ref _cr[0], 4);

        public Span<byte> Ni => MemoryMarshal.CreateSpan(ref _ni[0], 4);

        public Span<byte> Mo => MemoryMarshal.CreateSpan(ref _mo[0], 4);

        public Span<byte> Cu => MemoryMarshal.CreateSpan(ref _cu[0], 4);

        public Span<byte> Al => MemoryMarshal.CreateSpan(ref _al[0], 4);

        public Span<byte> Ti => MemoryMarshal.CreateSpan(ref _ti[0], 4);

        public Span<byte> V => MemoryMarshal.CreateSpan(ref _v[0], 4);

        public Span<byte> B => MemoryMarshal.CreateSpan(ref _b[0], 4);

        public Span<byte> Fe => MemoryMarshal.CreateSpan(ref _fe[0], 4);

        public Span<byte> Nb => MemoryMarshal.CreateSpan(ref _nb[0], 4);

        public Span<byte> Pb => MemoryMarshal.CreateSpan(ref _pb[0], 4);

        public Span<byte> Co => MemoryMarshal.CreateSpan(ref _co[0], 4);

        public Span<byte> W => MemoryMarshal.CreateSpan(ref _w[0], 4);

        public Span<byte> Others => MemoryMarshal.CreateSpan(ref _others[0], 4);

        /// <summary>
        /// Sno returns the uint at 229 by value, unlike the span properties. Changing it in the
        /// record needs the setter, not a modified local.
        /// </summary>
        public uint Sno
        {
            get => _sno;
            set => _sno = value;
        }

        public Span<byte> Ino => MemoryMarshal.CreateSpan(ref _ino[0], 6);

        public byte Lno
        {
            get => _lno;
            set => _lno = value;
        }

        public Span<byte> Hlo => MemoryMarshal.CreateSpan(ref _hlo[0], 4);

        public Span<byte> Hhi => MemoryMarshal.CreateSpan(ref _hhi[0], 4);

        public ushort Grade
        {
            get => _grade;
            set => _grade = value;
        }

        public Span<byte> Sample => MemoryMarshal.CreateSpan(ref _sample[0], 5);

        public Span<byte> N => MemoryMarshal.CreateSpan(ref _n[0], 4);

        public Span<byte> H => MemoryMarshal.CreateSpan(ref _h[0], 4);

        public Span<byte> Ox => MemoryMarshal.CreateSpan(ref _ox[0], 4);

        /// <summary>
        /// Only the raw byte is kept here. A value above 3 is stored and returned unchanged,
        /// outside the codes listed at the field.
        /// </summary>
        public byte Elong_type
        {
            get => _elong_type;
            set => _elong_type = value;
        }

        /// <summary>
        /// Each indicator property reads and writes one byte at 268 plus its position in the block.
        /// For example, C_ind is at 268 and Ox_ind is at 289.
        /// </summary>
        public byte C_ind
        {
            get => _c_ind;
            set => _c_ind = value;
        }

        public byte Si_ind
        {
            get => _si_ind;
            set => _si_ind = value;
        }

        public byte S_ind
        {
            get => _s_ind;
            set => _s_ind = value;
        }

        public byte P_ind
        {
            get => _p_ind;
            set => _p_ind = value;
        }

        public byte Mn_ind
        {
            get => _mn_ind;
            set => _mn_ind = value;
        }

        public byte Cr_ind
        {
            get => _cr_ind;
            set => _cr_ind = value;
        }

        public byte Ni_ind
        {
            get => _ni_ind;
            set => _ni_ind = value;
        }

        public byte Mo_ind
        {
            get => _mo_ind;
            set => _mo_ind = value;
        }

        public byte Cu_ind
        {
            get => _cu_ind;
            set => _cu_ind = value;
        }

        public byte Al_ind
        {
            get => _al_ind;
            set => _al_ind = value;
        }

        public byte Ti_ind
        {
            get => _ti_ind;
            set => _ti_ind = value;
        }

        public byte V_ind
        {
            get => _v_ind;
            set => _v_ind = value;
        }

        public byte B_ind
        {
            get => _b_ind;
            set => _b_ind = value;
        }

        public byte Fe_ind
        {
            get => _fe_ind;
            set => _fe_ind = value;
        }

        public byte Nb_ind
        {
            get => _nb_ind;
            set => _nb_ind = value;
        }

        public byte Pb_ind
        {
            get => _pb_ind;
            set => _pb_ind = value;
        }

        public byte Co_ind
        {
            get => _co_ind;
            set => _co_ind = value;
        }

        public byte W_ind
        {
            get => _w_ind;
            set => _w_ind = value;
        }

        public byte Others_ind
        {
            get => _others_ind;
            set => _others_ind = value;
        }

        public byte N_ind
        {
            get => _n_ind;
            set => _n_ind = value;
        }

        public byte H_ind
        {
            get => _h_ind;
            set => _h_ind = value;
        }

        public byte Ox_ind
        {
            get => _ox_ind;
            set => _ox_ind = value;
        }

        public Span<byte> Proof => MemoryMarshal.CreateSpan(ref _proof[0], 4);

        /// <summary>
        /// Proof_ok is exposed as a byte rather than a bool, so a nonzero value other than 1
        /// round-trips unchanged.
        /// </summary>
        public byte Proof_ok
        {
            get => _proof_ok;
            set => _proof_ok = value;
        }

        public Span<byte> Anal_info => MemoryMarshal.CreateSpan(ref _anal_info[0], 12);

        public Span<byte> New_res1 => MemoryMarshal.CreateSpan(ref _new_res1[0], 4);

        public Span<byte> New_res2 => MemoryMarshal.CreateSpan(ref _new_res2[0], 4);

        public Span<byte> New_res3 => MemoryMarshal.CreateSpan(ref _new_res3[0], 4);

        public byte Res1_ind
        {
            get => _res1_ind;
            set => _res1_ind = value;
        }

        public byte Res2_ind
        {
            get => _res2_ind;
            set => _res2_ind = value;
        }

        public byte Res3_ind
        {
            get => _res3_ind;
            set => _res3_ind = value;
        }

        public Span<byte> New_tcn => MemoryMarshal.CreateSpan(ref _new_tcn[0], 12);

        public Span<byte> New_cnum => MemoryMarshal.CreateSpan(ref _new_cnum[0], 20);

        /// <summary>
        /// Ruid reads bytes 354 to 357 as one uint in host byte order.
        /// </summary>
        public uint Ruid
        {
            get => _ruid;
            set => _ruid = value;
        }

        public Span<byte> Anal_info2 => MemoryMarshal.CreateSpan(ref _anal_info2[0], 30);

        public ushort Diameter
        {
            get => _diameter;
            set => _diameter = value;
        }

        public ushort Material_type
        {
            get => _material_type;
            set => _material_type = value;
        }

        public Span<byte> Cb_ta => MemoryMarshal.CreateSpan(ref _cb_ta[0], 4);

        public Span<byte> Sn => MemoryMarshal.CreateSpan(ref _sn[0], 4);

        public byte Cb_ta_ind
        {
            get => _cb_ta_ind;
            set => _cb_ta_ind = value;
        }

        public byte Sn_ind
        {
            get => _sn_ind;
            set => _sn_ind = value;
        }

        public Span<byte> Plate2 => MemoryMarshal.CreateSpan(ref _plate2[0], 40);

        /// <summary>
        /// Sp1 exposes the full 582-byte tail, ending at byte 1023. A write of up to 582 bytes
        /// through it stays inside the record.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 582);
    }
}
