/*
 * Maps a fixed 1024-byte account record onto an explicitly laid-out struct, so its bytes can be
 * read and written in place through typed properties. Scalar fields are exposed as plain get/set
 * properties. Single flag bytes are split into boolean properties, each passing one bit mask to
 * the IsSet/Set helpers. Fixed byte and uint buffers are exposed as spans that alias the struct's
 * own storage. The struct holds nothing beyond these bytes, so a write through any property is a
 * write to the record image itself, and the FieldOffset values, not declaration order, decide
 * where each value lands.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
// ReSharper disable All

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size = 1024 fixes the struct at exactly 1024 bytes, and the offsets tile that range with no
    /// gaps or padding: each field starts where the previous one ends, finishing with _sp2 at 579 +
    /// 445 = 1024. Adding or resizing a field means shifting every later offset and shrinking _sp2
    /// by the same amount. Multi-byte fields sit at unaligned offsets such as 1 and 5 and are
    /// stored in the machine's native byte order.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_VED0
    {
        [FieldOffset(0)]
        private byte _fcussln;
        /// <summary>
        /// _fcusac starts at offset 1, straight after the one-byte _fcussln, and occupies bytes 1
        /// to 4, so _fcuscon begins at 5 and takes bytes 5 and 6.
        /// </summary>
        [FieldOffset(1)]
        private uint _fcusac;
        [FieldOffset(5)]
        private ushort _fcuscon;
        [FieldOffset(7)]
        private byte _fmaster;
        [FieldOffset(8)]
        private byte _frelmode;
        [FieldOffset(9)]
        private byte _sp1;
        [FieldOffset(10)]
        private byte _flg;
        /// <summary>
        /// Three-byte buffer at offsets 11 to 13; _calocale follows at 14.
        /// </summary>
        [FieldOffset(11)]
        private fixed byte _h2ewid[3];
        [FieldOffset(14)]
        private byte _calocale;
        [FieldOffset(15)]
        private ushort _image_stock;
        [FieldOffset(17)]
        private ushort _image_ebg;
        [FieldOffset(19)]
        private ushort _image_stock_line;
        [FieldOffset(21)]
        private ushort _image_equip_type;
        [FieldOffset(23)]
        private ushort _image_equip_manu;
        [FieldOffset(25)]
        private ushort _image_equip_family;
        [FieldOffset(27)]
        private ushort _image_equip_equip;
        [FieldOffset(29)]
        private byte _mkt1;
        [FieldOffset(30)]
        private fixed byte _mkt_etc[3];
        [FieldOffset(33)]
        private fixed byte _mkt_osc[32];
        [FieldOffset(65)]
        private byte _fpcussln;
        [FieldOffset(66)]
        private uint _fpcusac;
        [FieldOffset(70)]
        private uint _scuscat;
        [FieldOffset(74)]
        private uint _scuscate;
        [FieldOffset(78)]
        private byte _fosc;
        [FieldOffset(79)]
        private byte _wscal;
        [FieldOffset(80)]
        private fixed byte _ffld[50];
        /// <summary>
        /// Each Clock is given seven bytes: 130 to 136 here, 137 to 143 for _sp_payments_upto and
        /// 277 to 283 for _fba_last_run. Explicit layout does not move fields apart, so a Clock
        /// wider than seven bytes would overlap the field after it.
        /// </summary>
        [FieldOffset(130)]
        private Clock _sp_tokens_upto;
        [FieldOffset(137)]
        private Clock _sp_payments_upto;
        [FieldOffset(144)]
        private fixed byte _hold_qty[5];
        /// <summary>
        /// _mkt_acc holds 32 uints, 32 × 4 = 128 bytes, so it spans offsets 149 to 276 and
        /// _fba_last_run follows at 277.
        /// </summary>
        [FieldOffset(149)]
        private fixed uint _mkt_acc[32];
        [FieldOffset(277)]
        private Clock _fba_last_run;
        [FieldOffset(284)]
        private byte _defcon;
        [FieldOffset(285)]
        private byte _site_variant;
        [FieldOffset(286)]
        private byte _fb2;
        [FieldOffset(287)]
        private fixed byte _up_path[50];
        [FieldOffset(337)]
        private ushort _ace_series_id;
        [FieldOffset(339)]
        private ushort _ace_text_id;
        [FieldOffset(341)]
        private ushort _ace_age_min;
        [FieldOffset(343)]
        private ushort _ace_age_max;
        [FieldOffset(345)]
        private fixed byte _ace_url[64];
        [FieldOffset(409)]
        private ushort _double_opt_in_series;
        [FieldOffset(411)]
        private ushort _double_opt_in_text;
        [FieldOffset(413)]
        private byte _fb3;
        [FieldOffset(414)]
        private byte _fb4;
        [FieldOffset(415)]
        private fixed byte _external_stk_temp_ref[10];
        [FieldOffset(425)]
        private fixed byte _psetsender[50];
        [FieldOffset(475)]
        private fixed byte _presetsender[50];
        [FieldOffset(525)]
        private byte _fb5;
        [FieldOffset(526)]
        private fixed byte _mktplcfacilitator_item[10];
        [FieldOffset(536)]
        private fixed byte _bullet_point_prefix[30];
        [FieldOffset(566)]
        private uint _str_uid;
        [FieldOffset(570)]
        private fixed byte _del[3];
        [FieldOffset(573)]
        private byte _mailer_mode;
        [FieldOffset(574)]
        private byte _fb6;
        [FieldOffset(575)]
        private byte _lsac;
        [FieldOffset(576)]
        private byte _usac;
        [FieldOffset(577)]
        private byte _dsd;
        [FieldOffset(578)]
        private byte _dsd_hold;
        /// <summary>
        /// _sp2 fills the remainder, 1024 − 579 = 445 bytes, so the declared fields reach exactly
        /// the struct size.
        /// </summary>
        [FieldOffset(579)]
        private fixed byte _sp2[445];

        /// <summary>
        /// Scalar properties read and write their field in place with no range check, so any value
        /// of the field's type is stored as given.
        /// </summary>
        public byte Fcussln
        {
            get => _fcussln;
            set => _fcussln = value;
        }

        public uint Fcusac
        {
            get => _fcusac;
            set => _fcusac = value;
        }

        public ushort Fcuscon
        {
            get => _fcuscon;
            set => _fcuscon = value;
        }

        public byte Fmaster
        {
            get => _fmaster;
            set => _fmaster = value;
        }

        public byte Frelmode
        {
            get => _frelmode;
            set => _frelmode = value;
        }

        /// <summary>
        /// Sp1 exposes the single byte at offset 9 as a plain value, unlike _sp2, which is reached
        /// as a span.
        /// </summary>
        public byte Sp1
        {
            get => _sp1;
            set => _sp1 = value;
        }

        /// <summary>
        /// The eight Flg_n properties address _flg one bit each: Flg_n passes the mask 1 &lt;&lt; n
        /// to IsSet and Set, so Flg_0 uses 1, Flg_3 uses 8 and Flg_7 uses 128.
        /// </summary>
        public bool Flg_0
        {
            get => _flg.IsSet(1);
            set => _flg.Set(1, value);
        }

        public bool Flg_1
        {
            get => _flg.IsSet(2);
            set => _flg.Set(2, value);
        }

        public bool Flg_2
        {
            get => _flg.IsSet(4);
            set => _flg.Set(4, value);
        }

        public bool Flg_3
        {
            get => _flg.IsSet(8);
            set => _flg.Set(8, value);
        }

        public bool Flg_4
        {
            get => _flg.IsSet(16);
            set => _flg.Set(16, value);
        }

        public bool Flg_5
        {
            get => _flg.IsSet(32);
            set => _flg.Set(32, value);
        }

        public bool Flg_6
        {
            get => _flg.IsSet(64);
            set => _flg.Set(64, value);
        }

        public bool Flg_7
        {
            get => _flg.IsSet(128);
            set => _flg.Set(128, value);
        }

        /// <summary>
        /// The span aliases the fixed buffer inside this struct, so writes through it change the
        /// record directly. The length 3 is written by hand and must equal the buffer's declared
        /// size, because CreateSpan takes the length as given with no check against the buffer.
        /// When called on a copy of the struct, the span points into that copy, and it must not be
        /// used after the instance it came from is gone.
        /// </summary>
        public Span<byte> H2ewid => MemoryMarshal.CreateSpan(ref _h2ewid[0], 3);

        public byte Calocale
        {
            get => _calocale;
            set => _calocale = value;
        }

        public ushort Image_stock
        {
            get => _image_stock;
            set => _image_stock = value;
        }

        public ushort Image_ebg
        {
            get => _image_ebg;
            set => _image_ebg = value;
        }

        public ushort Image_stock_line
        {
            get => _image_stock_line;
            set => _image_stock_line = value;
        }

        public ushort Image_equip_type
        {
            get => _image_equip_type;
            set => _image_equip_type = value;
        }

        public ushort Image_equip_manu
        {
            get => _image_equip_manu;
            set => _image_equip_manu = value;
        }

        public ushort Image_equip_family
        {
            get => _image_equip_family;
            set => _image_equip_family = value;
        }

        public ushort Image_equip_equip
        {
            get => _image_equip_equip;
            set => _image_equip_equip = value;
        }

        /// <summary>
        /// _mkt1 uses the same bit-per-property pattern as _flg, for example Mkt1_4 passes 16 and
        /// Mkt1_6 passes 64.
        /// </summary>
        public bool Mkt1_0
        {
            get => _mkt1.IsSet(1);
            set => _mkt1.Set(1, value);
        }

        public bool Mkt1_1
        {
            get => _mkt1.IsSet(2);
            set => _mkt1.Set(2, value);
        }

        public bool Mkt1_2
        {
            get => _mkt1.IsSet(4);
            set => _mkt1.Set(4, value);
        }

        public bool Mkt1_3
        {
            get => _mkt1.IsSet(8);
            set => _mkt1.Set(8, value);
        }

        public bool Mkt1_4
        {
            get => _mkt1.IsSet(16);
            set => _mkt1.Set(16, value);
        }

        public bool Mkt1_5
        {
            get => _mkt1.IsSet(32);
            set => _mkt1.Set(32, value);
        }

        public bool Mkt1_6
        {
            get => _mkt1.IsSet(64);
            set => _mkt1.Set(64, value);
        }

        public bool Mkt1_7
        {
            get => _mkt1.IsSet(128);
            set => _mkt1.Set(128, value);
        }

        /// <summary>
        /// Mkt_etc covers offsets 30 to 32, and Mkt_osc the next 32 bytes, 33 to 64; both lengths
        /// match the buffers declared above.
        /// </summary>
        public Span<byte> Mkt_etc => MemoryMarshal.CreateSpan(ref _mkt_etc[0], 3);

        public Span<byte> Mkt_osc => MemoryMarshal.CreateSpan(ref _mkt_osc[0], 32);

        /// <summary>
        /// Fpcussln and Fpcusac repeat the byte-then-uint pairing of Fcussln and Fcusac, with the
        /// uint at the unaligned offset 66.
        /// </summary>
        public byte Fpcussln
        {
            get => _fpcussln;
            set => _fpcussln = value;
        }

        public uint Fpcusac
        {
            get => _fpcusac;
            set => _fpcusac = value;
        }

        public uint Scuscat
        {
            get => _scuscat;
            set => _scuscat = value;
        }

        public uint Scuscate
        {
            get => _scuscate;
            set => _scuscate = value;
        }

        public byte Fosc
        {
            get => _fosc;
            set => _fosc = value;
        }

        public byte Wscal
        {
            get => _wscal;
            set => _wscal = value;
        }

        /// <summary>
        /// Ffld, like every byte span here, hands back raw bytes; any text encoding, padding or
        /// terminator is left to callers.
        /// </summary>
        public Span<byte> Ffld => MemoryMarshal.CreateSpan(ref _ffld[0], 50);

        /// <summary>
        /// The three Clock properties copy the whole seven-byte slot in and out on each get or set.
        /// </summary>
        public Clock Sp_tokens_upto
        {
            get => _sp_tokens_upto;
            set => _sp_tokens_upto = value;
        }

        public Clock Sp_payments_upto
        {
            get => _sp_payments_upto;
            set => _sp_payments_upto = value;
        }

        /// <summary>
        /// Hold_qty spans five bytes at offsets 144 to 148, directly before the uint array.
        /// </summary>
        public Span<byte> Hold_qty => MemoryMarshal.CreateSpan(ref _hold_qty[0], 5);

        /// <summary>
        /// Each element of this Span&lt;uint&gt; reads four bytes of _mkt_acc in native byte order;
        /// index 0 starts at offset 149 and index 31 ends at offset 276.
        /// </summary>
        public Span<uint> Mkt_acc => MemoryMarshal.CreateSpan(ref _mkt_acc[0], 32);

        public Clock Fba_last_run
        {
            get => _fba_last_run;
            set => _fba_last_run = value;
        }

        public byte Defcon
        {
            get => _defcon;
            set => _defcon = value;
        }

        public byte Site_variant
        {
            get => _site_variant;
            set => _site_variant = value;
        }

        /// <summary>
        /// _fb2 follows the same mask pattern, for example Fb2_2 passes 4.
        /// </summary>
        public bool Fb2_0
        {
            get => _fb2.IsSet(1);
            set => _fb2.Set(1, value);
        }

        public bool Fb2_1
        {
            get => _fb2.IsSet(2);
            set => _fb2.Set(2, value);
        }

        public bool Fb2_2
        {
            get => _fb2.IsSet(4);
            set => _fb2.Set(4, value);
        }

        public bool Fb2_3
        {
            get => _fb2.IsSet(8);
            set => _fb2.Set(8, value);
        }

        public bool Fb2_4
        {
            get => _fb2.IsSet(16);
            set => _fb2.Set(16, value);
        }

        public bool Fb2_5
        {
            get => _fb2.IsSet(32);
            set => _fb2.Set(32, value);
        }

        public bool Fb2_6
        {
            get => _fb2.IsSet(64);
            set => _fb2.Set(64, value);
        }

        public bool Fb2_7
        {
            get => _fb2.IsSet(128);
            set => _fb2.Set(128, value);
        }

        /// <summary>
        /// Up_path covers the 50 bytes at offsets 287 to 336.
        /// </summary>
        public Span<byte> Up_path => MemoryMarshal.CreateSpan(ref _up_path[0], 50);

        /// <summary>
        /// These four ushort values sit back to back at offsets 337, 339, 341 and 343, each two
        /// bytes wide, with no separator between them.
        /// </summary>
        public ushort Ace_series_id
        {
            get => _ace_series_id;
            set => _ace_series_id = value;
        }

        public ushort Ace_text_id
        {
            get => _ace_text_id;
            set => _ace_text_id = value;
        }

        public ushort Ace_age_min
        {
            get => _ace_age_min;
            set => _ace_age_min = value;
        }

        public ushort Ace_age_max
        {
            get => _ace_age_max;
            set => _ace_age_max = value;
        }

        /// <summary>
        /// Ace_url covers 64 bytes at offsets 345 to 408, so its length here must stay 64 to stay
        /// inside the buffer.
        /// </summary>
        public Span<byte> Ace_url => MemoryMarshal.CreateSpan(ref _ace_url[0], 64);

        public ushort Double_opt_in_series
        {
            get => _double_opt_in_series;
            set => _double_opt_in_series = value;
        }

        public ushort Double_opt_in_text
        {
            get => _double_opt_in_text;
            set => _double_opt_in_text = value;
        }

        /// <summary>
        /// _fb3 and _fb4 each expose all eight masks from 1 to 128, one property per bit.
        /// </summary>
        public bool Fb3_0
        {
            get => _fb3.IsSet(1);
            set => _fb3.Set(1, value);
        }

        public bool Fb3_1
        {
            get => _fb3.IsSet(2);
            set => _fb3.Set(2, value);
        }

        public bool Fb3_2
        {
            get => _fb3.IsSet(4);
            set => _fb3.Set(4, value);
        }

        public bool Fb3_3
        {
            get => _fb3.IsSet(8);
            set => _fb3.Set(8, value);
        }

        public bool Fb3_4
        {
            get => _fb3.IsSet(16);
            set => _fb3.Set(16, value);
        }

        public bool Fb3_5
        {
            get => _fb3.IsSet(32);
            set => _fb3.Set(32, value);
        }

        public bool Fb3_6
        {
            get => _fb3.IsSet(64);
            set => _fb3.Set(64, value);
        }

        public bool Fb3_7
        {
            get => _fb3.IsSet(128);
            set => _fb3.Set(128, value);
        }

        public bool Fb4_0
        {
            get => _fb4.IsSet(1);
            set => _fb4.Set(1, value);
        }

        public bool Fb4_1
        {
            get => _fb4.IsSet(2);
            set => _fb4.Set(2, value);
        }

        public bool Fb4_2
        {
            get => _fb4.IsSet(4);
            set => _fb4.Set(4, value);
        }

        public bool Fb4_3
        {
            get => _fb4.IsSet(8);
            set => _fb4.Set(8, value);
        }

        public bool Fb4_4
        {
            get => _fb4.IsSet(16);
            set => _fb4.Set(16, value);
        }

        public bool Fb4_5
        {
            get => _fb4.IsSet(32);
            set => _fb4.Set(32, value);
        }

        public bool Fb4_6
        {
            get => _fb4.IsSet(64);
            set => _fb4.Set(64, value);
        }

        public bool Fb4_7
        {
            get => _fb4.IsSet(128);
            set => _fb4.Set(128, value);
        }

        /// <summary>
        /// External_stk_temp_ref covers offsets 415 to 424, followed by Psetsender at 425 to 474
        /// and Presetsender at 475 to 524.
        /// </summary>
        public Span<byte> External_stk_temp_ref => MemoryMarshal.CreateSpan(ref _external_stk_temp_ref[0], 10);

        public Span<byte> Psetsender => MemoryMarshal.CreateSpan(ref _psetsender[0], 50);

        public Span<byte> Presetsender => MemoryMarshal.CreateSpan(ref _presetsender[0], 50);

        /// <summary>
        /// _fb5 exposes all eight masks, for example Fb5_7 passes 128.
        /// </summary>
        public bool Fb5_0
        {
            get => _fb5.IsSet(1);
            set => _fb5.Set(1, value);
        }

        public bool Fb5_1
        {
            get => _fb5.IsSet(2);
            set => _fb5.Set(2, value);
        }

        public bool Fb5_2
        {
            get => _fb5.IsSet(4);
            set => _fb5.Set(4, value);
        }

        public bool Fb5_3
        {
            get => _fb5.IsSet(8);
            set => _fb5.Set(8, value);
        }

        public bool Fb5_4
        {
            get => _fb5.IsSet(16);
            set => _fb5.Set(16, value);
        }

        public bool Fb5_5
        {
            get => _fb5.IsSet(32);
            set => _fb5.Set(32, value);
        }

        public bool Fb5_6
        {
            get => _fb5.IsSet(64);
            set => _fb5.Set(64, value);
        }

        public bool Fb5_7
        {
            get => _fb5.IsSet(128);
            set => _fb5.Set(128, value);
        }

        /// <summary>
        /// Mktplcfacilitator_item spans offsets 526 to 535, and Bullet_point_prefix the next 30
        /// bytes, 536 to 565.
        /// </summary>
        public Span<byte> Mktplcfacilitator_item => MemoryMarshal.CreateSpan(ref _mktplcfacilitator_item[0], 10);

        public Span<byte> Bullet_point_prefix => MemoryMarshal.CreateSpan(ref _bullet_point_prefix[0], 30);

        /// <summary>
        /// Str_uid is a four-byte value at offsets 566 to 569, again unaligned.
        /// </summary>
        public uint Str_uid
        {
            get => _str_uid;
            set => _str_uid = value;
        }

        public Span<byte> Del => MemoryMarshal.CreateSpan(ref _del[0], 3);

        public byte Mailer_mode
        {
            get => _mailer_mode;
            set => _mailer_mode = value;
        }

        /// <summary>
        /// Properties exist only for the masks 1, 2, 4 and 8 of _fb6, so bits 4 to 7 of that byte
        /// are not reachable through any property of this struct.
        /// </summary>
        public bool Fb6_0
        {
            get => _fb6.IsSet(1);
            set => _fb6.Set(1, value);
        }

        public bool Fb6_1
        {
            get => _fb6.IsSet(2);
            set => _fb6.Set(2, value);
        }

        public bool Fb6_2
        {
            get => _fb6.IsSet(4);
            set => _fb6.Set(4, value);
        }

        public bool Fb6_3
        {
            get => _fb6.IsSet(8);
            set => _fb6.Set(8, value);
        }

        /// <summary>
        /// Lsac, Usac, Dsd and Dsd_hold are the last named fields, each one byte at offsets 575 to
        /// 578.
        /// </summary>
        public byte Lsac
        {
            get => _lsac;
            set => _lsac = value;
        }

        public byte Usac
        {
            get => _usac;
            set => _usac = value;
        }

        public byte Dsd
        {
            get => _dsd;
            set => _dsd = value;
        }

        public byte Dsd_hold
        {
            get => _dsd_hold;
            set => _dsd_hold = value;
        }

        /// <summary>
        /// Sp2 exposes the 445 trailing bytes from offset 579 to 1023, and its length must shrink
        /// by the same amount if a new field is placed in this range.
        /// </summary>
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 445);
    }
}
