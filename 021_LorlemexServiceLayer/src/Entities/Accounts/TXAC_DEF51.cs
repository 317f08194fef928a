/*
 * Lays out one fixed 128-byte record as a value type whose fields sit at explicit byte offsets, so
 * the struct's memory matches a packed byte image field for field. Single bytes and integers are
 * wrapped in plain get/set properties. Fixed byte arrays are exposed as spans over the struct's
 * own storage. Each flag byte is split into single-bit boolean properties through the IsSet and
 * Set helpers from Lorlemex.Kernel.Datatypes. Nothing here converts or checks values, so callers
 * read and write raw bytes and native integers directly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The declared fields tile bytes 0 through 127 with no gaps or overlaps. For example, the key
    /// takes 0–11, the track buffer takes 16–45, and the last ushort takes 126–127, ending exactly
    /// at Size = 128. Any field added or resized must move the offsets after it, or it will alias a
    /// neighbour.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    unsafe struct TXAC_DEF51
    {
        /// <summary>
        /// The span wraps the fixed buffer in place rather than a copy, so writing through it
        /// changes this instance's bytes. Its length of 12 matches the buffer declaration, and
        /// every other span property likewise uses its own buffer's declared length. A span taken
        /// from a struct copy edits only that copy.
        /// </summary>
        public Span<byte> Key => MemoryMarshal.CreateSpan(ref _key[0], 12);
        [FieldOffset(0)] fixed byte _key[12];
        
        /// <summary>
        /// Every single-byte field is passed through unchanged in both directions, with no range
        /// check. Any value from 0 to 255 is stored as given.
        /// </summary>
        [FieldOffset(12)]
        byte _itdp;

        public byte Itdp { get => _itdp; set => _itdp = value; }
        
        [FieldOffset(13)]
        byte _ssmdp;

        public byte Ssmdp { get => _ssmdp; set => _ssmdp = value; }
        
        [FieldOffset(14)]
        byte _fb1;

        /// <summary>
        /// Each flag property hands IsSet or Set a mask with exactly one bit, from 1 (bit 0) up to
        /// 128 (bit 7). The numeric suffix is the bit index, so Fb1_3 uses mask 8.
        /// </summary>
        public bool Fb1_0 { get => _fb1.IsSet(1); set => _fb1.Set(1, value); }
        public bool Fb1_1 { get => _fb1.IsSet(2); set => _fb1.Set(2, value); }
        public bool Fb1_2 { get => _fb1.IsSet(4); set => _fb1.Set(4, value); }
        public bool Fb1_3 { get => _fb1.IsSet(8); set => _fb1.Set(8, value); }
        public bool Fb1_4 { get => _fb1.IsSet(16); set => _fb1.Set(16, value); }
        public bool Fb1_5 { get => _fb1.IsSet(32); set => _fb1.Set(32, value); }
        public bool Fb1_6 { get => _fb1.IsSet(64); set => _fb1.Set(64, value); }
        public bool Fb1_7 { get => _fb1.IsSet(128); set => _fb1.Set(128, value); }
        
        [FieldOffset(15)]
        byte _diopop;

        public byte Diopop { get => _diopop; set => _diopop = value; }
        
        /// <summary>
        /// This is a 30-byte buffer at offsets 16–45, the largest block in the record. Its contents
        /// are raw bytes with no terminator or encoding applied here.
        /// </summary>
        public Span<byte> Dxtrack => MemoryMarshal.CreateSpan(ref _dxtrack[0], 30);
        [FieldOffset(16)] fixed byte _dxtrack[30];
        
        [FieldOffset(46)]
        byte _fb2;

        public bool Fb2_0 { get => _fb2.IsSet(1); set => _fb2.Set(1, value); }
        public bool Fb2_1 { get => _fb2.IsSet(2); set => _fb2.Set(2, value); }
        public bool Fb2_2 { get => _fb2.IsSet(4); set => _fb2.Set(4, value); }
        public bool Fb2_3 { get => _fb2.IsSet(8); set => _fb2.Set(8, value); }
        public bool Fb2_4 { get => _fb2.IsSet(16); set => _fb2.Set(16, value); }
        public bool Fb2_5 { get => _fb2.IsSet(32); set => _fb2.Set(32, value); }
        public bool Fb2_6 { get => _fb2.IsSet(64); set => _fb2.Set(64, value); }
        public bool Fb2_7 { get => _fb2.IsSet(128); set => _fb2.Set(128, value); }
        
        [FieldOffset(47)]
        byte _def_invdm;

        public byte Def_invdm { get => _def_invdm; set => _def_invdm = value; }
        
        /// <summary>
        /// This 4-byte integer starts at offset 48, and its bytes are read and written in the
        /// machine's native byte order.
        /// </summary>
        [FieldOffset(48)]
        uint _forgotten;

        public uint Forgotten { get => _forgotten; set => _forgotten = value; }
        
        [FieldOffset(52)]
        byte _customdata;

        /// <summary>
        /// Only six flags are exposed here, with masks 1 through 32, so bits 6 and 7 of this byte
        /// (masks 64 and 128) have no property. They keep whatever value the raw byte holds.
        /// </summary>
        public bool Customdata_0 { get => _customdata.IsSet(1); set => _customdata.Set(1, value); }
        public bool Customdata_1 { get => _customdata.IsSet(2); set => _customdata.Set(2, value); }
        public bool Customdata_2 { get => _customdata.IsSet(4); set => _customdata.Set(4, value); }
        public bool Customdata_3 { get => _customdata.IsSet(8); set => _customdata.Set(8, value); }
        public bool Customdata_4 { get => _customdata.IsSet(16); set => _customdata.Set(16, value); }
        public bool Customdata_5 { get => _customdata.IsSet(32); set => _customdata.Set(32, value); }
        
        [FieldOffset(53)]
        byte _scmlf;

        public byte Scmlf { get => _scmlf; set => _scmlf = value; }
        
        [FieldOffset(54)]
        byte _pay_site;

        public byte Pay_site { get => _pay_site; set => _pay_site = value; }
        
        [FieldOffset(55)]
        byte _adc;

        public byte Adc { get => _adc; set => _adc = value; }
        
        [FieldOffset(56)]
        byte _fb3;

        public bool Fb3_0 { get => _fb3.IsSet(1); set => _fb3.Set(1, value); }
        public bool Fb3_1 { get => _fb3.IsSet(2); set => _fb3.Set(2, value); }
        public bool Fb3_2 { get => _fb3.IsSet(4); set => _fb3.Set(4, value); }
        public bool Fb3_3 { get => _fb3.IsSet(8); set => _fb3.Set(8, value); }
        public bool Fb3_4 { get => _fb3.IsSet(16); set => _fb3.Set(16, value); }
        public bool Fb3_5 { get => _fb3.IsSet(32); set => _fb3.Set(32, value); }
        public bool Fb3_6 { get => _fb3.IsSet(64); set => _fb3.Set(64, value); }
        public bool Fb3_7 { get => _fb3.IsSet(128); set => _fb3.Set(128, value); }
        
        [FieldOffset(57)]
        byte _def_dcs;

        public byte Def_dcs { get => _def_dcs; set => _def_dcs = value; }
        
        /// <summary>
        /// The 4-byte buffer at 58–61 is followed directly by the 10-byte buffer at 62–71, so a
        /// write past either span's length is stopped by the span bounds, not by the layout.
        /// </summary>
        public Span<byte> Def_cus_mmp => MemoryMarshal.CreateSpan(ref _def_cus_mmp[0], 4);
        [FieldOffset(58)] fixed byte _def_cus_mmp[4];
        
        public Span<byte> Set_disc_item => MemoryMarshal.CreateSpan(ref _set_disc_item[0], 10);
        [FieldOffset(62)] fixed byte _set_disc_item[10];
        
        [FieldOffset(72)]
        byte _fb4;

        public bool Fb4_0 { get => _fb4.IsSet(1); set => _fb4.Set(1, value); }
        public bool Fb4_1 { get => _fb4.IsSet(2); set => _fb4.Set(2, value); }
        public bool Fb4_2 { get => _fb4.IsSet(4); set => _fb4.Set(4, value); }
        public bool Fb4_3 { get => _fb4.IsSet(8); set => _fb4.Set(8, value); }
        public bool Fb4_4 { get => _fb4.IsSet(16); set => _fb4.Set(16, value); }
        public bool Fb4_5 { get => _fb4.IsSet(32); set => _fb4.Set(32, value); }
        public bool Fb4_6 { get => _fb4.IsSet(64); set => _fb4.Set(64, value); }
        public bool Fb4_7 { get => _fb4.IsSet(128); set => _fb4.Set(128, value); }
        
        [FieldOffset(73)]
        byte _apnlord;

        public byte Apnlord { get => _apnlord; set => _apnlord = value; }
        
        [FieldOffset(74)]
        byte _fb5;

        public bool Fb5_0 { get => _fb5.IsSet(1); set => _fb5.Set(1, value); }
        public bool Fb5_1 { get => _fb5.IsSet(2); set => _fb5.Set(2, value); }
        public bool Fb5_2 { get => _fb5.IsSet(4); set => _fb5.Set(4, value); }
        public bool Fb5_3 { get => _fb5.IsSet(8); set => _fb5.Set(8, value); }
        public bool Fb5_4 { get => _fb5.IsSet(16); set => _fb5.Set(16, value); }
        public bool Fb5_5 { get => _fb5.IsSet(32); set => _fb5.Set(32, value); }
        public bool Fb5_6 { get => _fb5.IsSet(64); set => _fb5.Set(64, value); }
        public bool Fb5_7 { get => _fb5.IsSet(128); set => _fb5.Set(128, value); }
        
        /// <summary>
        /// The three 6-byte buffers that follow sit back to back at 75–80, 81–86 and 87–92.
        /// </summary>
        public Span<byte> Last_po => MemoryMarshal.CreateSpan(ref _last_po[0], 6);
        [FieldOffset(75)] fixed byte _last_po[6];
        
        public Span<byte> Last_grn => MemoryMarshal.CreateSpan(ref _last_grn[0], 6);
        [FieldOffset(81)] fixed byte _last_grn[6];
        
        public Span<byte> Last_grt => MemoryMarshal.CreateSpan(ref _last_grt[0], 6);
        [FieldOffset(87)] fixed byte _last_grt[6];
        
        /// <summary>
        /// This uint starts at offset 93, which is not a multiple of four, so it is an unaligned
        /// 4-byte field covering 93–96. Explicit layout lets the runtime handle it, and byte order
        /// is native.
        /// </summary>
        [FieldOffset(93)]
        uint _end_user_template_account;

        public uint End_user_template_account { get => _end_user_template_account; set => _end_user_template_account = value; }
        
        [FieldOffset(97)]
        byte _fb6;

        public bool Fb6_0 { get => _fb6.IsSet(1); set => _fb6.Set(1, value); }
        public bool Fb6_1 { get => _fb6.IsSet(2); set => _fb6.Set(2, value); }
        public bool Fb6_2 { get => _fb6.IsSet(4); set => _fb6.Set(4, value); }
        public bool Fb6_3 { get => _fb6.IsSet(8); set => _fb6.Set(8, value); }
        public bool Fb6_4 { get => _fb6.IsSet(16); set => _fb6.Set(16, value); }
        public bool Fb6_5 { get => _fb6.IsSet(32); set => _fb6.Set(32, value); }
        public bool Fb6_6 { get => _fb6.IsSet(64); set => _fb6.Set(64, value); }
        public bool Fb6_7 { get => _fb6.IsSet(128); set => _fb6.Set(128, value); }
        
        /// <summary>
        /// A 3-byte buffer at 98–100 sits between two flag bytes.
        /// </summary>
        public Span<byte> Def_dtc => MemoryMarshal.CreateSpan(ref _def_dtc[0], 3);
        [FieldOffset(98)] fixed byte _def_dtc[3];
        
        [FieldOffset(101)]
        byte _fb7;

        /// <summary>
        /// This flag byte exposes only seven properties, with masks 1 to 64. Bit 7 (mask 128) has
        /// no accessor.
        /// </summary>
        public bool Fb7_0 { get => _fb7.IsSet(1); set => _fb7.Set(1, value); }
        public bool Fb7_1 { get => _fb7.IsSet(2); set => _fb7.Set(2, value); }
        public bool Fb7_2 { get => _fb7.IsSet(4); set => _fb7.Set(4, value); }
        public bool Fb7_3 { get => _fb7.IsSet(8); set => _fb7.Set(8, value); }
        public bool Fb7_4 { get => _fb7.IsSet(16); set => _fb7.Set(16, value); }
        public bool Fb7_5 { get => _fb7.IsSet(32); set => _fb7.Set(32, value); }
        public bool Fb7_6 { get => _fb7.IsSet(64); set => _fb7.Set(64, value); }
        
        public Span<byte> Ldbr => MemoryMarshal.CreateSpan(ref _ldbr[0], 6);
        [FieldOffset(102)] fixed byte _ldbr[6];
        
        [FieldOffset(108)]
        byte _dwc;

        public byte Dwc { get => _dwc; set => _dwc = value; }
        
        /// <summary>
        /// The 2-byte buffer at 109–110 is followed by two 5-byte buffers at 111–115 and 116–120.
        /// </summary>
        public Span<byte> Dwtp => MemoryMarshal.CreateSpan(ref _dwtp[0], 2);
        [FieldOffset(109)] fixed byte _dwtp[2];
        
        public Span<byte> Dwteminv => MemoryMarshal.CreateSpan(ref _dwteminv[0], 5);
        [FieldOffset(111)] fixed byte _dwteminv[5];
        
        public Span<byte> Dwtemaxv => MemoryMarshal.CreateSpan(ref _dwtemaxv[0], 5);
        [FieldOffset(116)] fixed byte _dwtemaxv[5];
        
        [FieldOffset(121)]
        byte _dwota;

        public byte Dwota { get => _dwota; set => _dwota = value; }
        
        [FieldOffset(122)]
        byte _pclf;

        public byte Pclf { get => _pclf; set => _pclf = value; }
        
        /// <summary>
        /// This ushort covers odd offsets 123–124, so it is unaligned, and it is stored in native
        /// byte order.
        /// </summary>
        [FieldOffset(123)]
        ushort _dqvp;

        public ushort Dqvp { get => _dqvp; set => _dqvp = value; }
        
        [FieldOffset(125)]
        byte _sp1;

        public byte Sp1 { get => _sp1; set => _sp1 = value; }
        
        /// <summary>
        /// The final ushort fills offsets 126–127, the last two bytes of the 128-byte size.
        /// </summary>
        [FieldOffset(126)]
        ushort _rtp;

        public ushort Rtp { get => _rtp; set => _rtp = value; }
    }
}
