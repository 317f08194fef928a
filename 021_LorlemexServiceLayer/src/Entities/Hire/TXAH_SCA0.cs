/*
 * Lays out a fixed 1312-byte record as a struct whose explicit field offsets pin each member to
 * one byte position, so its bytes line up with a raw buffer of that size. Runs of bytes are held
 * in private fixed buffers and exposed as Span<byte> views over the instance's own storage. Single
 * bytes, one uint, three ushorts and two Date2 values use plain get/set properties. Other bytes
 * are flag sets, where each property reads or writes one mask of that byte through the Bit
 * helpers. Members share no state beyond their own bytes, so properties can be used in any order,
 * and no value is checked or converted.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Size = 1312 fixes the struct's length: the last member, Sp15, starts at 866 and spans 446
    /// bytes, and 866 + 446 = 1312. Explicit layout lets fields overlap, so a new or resized field
    /// must keep its offset plus width at or below the next field's offset, or it will share bytes
    /// with that field.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1312)]
    internal unsafe struct TXAH_SCA0
    {
        /// <summary>
        /// Fixed buffers need the struct's unsafe modifier; each one is private and can only be
        /// reached through its Span property.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _res1[33];
        /// <summary>
        /// CreateSpan over the buffer's first element gives a 33-byte view of this instance rather
        /// than a copy, so writes through it change the struct itself. The length literal must
        /// equal the buffer size; a larger one would run into Adr at offset 33.
        /// </summary>
        public Span<byte> Res1 => MemoryMarshal.CreateSpan(ref _res1[0], 33);

        /// <summary>
        /// Offsets follow one another with no gaps: Res1 covers bytes 0 to 32, so Adr starts at 33
        /// and ends at 92, and Tel starts at 93 = 33 + 60.
        /// </summary>
        [FieldOffset(33)]
        private fixed byte _adr[60];
        public Span<byte> Adr => MemoryMarshal.CreateSpan(ref _adr[0], 60);

        [FieldOffset(93)]
        private fixed byte _tel[30];
        public Span<byte> Tel => MemoryMarshal.CreateSpan(ref _tel[0], 30);

        /// <summary>
        /// Vat ends at byte 152 (123 + 30 - 1), which leaves byte 153 for the first single-byte
        /// field.
        /// </summary>
        [FieldOffset(123)]
        private fixed byte _vat[30];
        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat[0], 30);

        /// <summary>
        /// _fpt has one flag property, for mask 1; its other seven bits have no property in this
        /// struct.
        /// </summary>
        [FieldOffset(153)]
        private byte _fpt;
        /// <summary>
        /// The suffix of a flag property is the bit index, and its mask is 1 shifted left by that
        /// index: Fpt_0 uses 1, and Fb1_5 further down uses 1 &lt;&lt; 5 = 32.
        /// </summary>
        public bool Fpt_0
        {
            // The getter passes the whole byte and a one-bit mask to Bit.IsSet.
            get => Bit.IsSet(_fpt, 1);
            // The byte is passed by ref, so Bit.Set writes into this instance's own field and not
            // into a copy.
            set => Bit.Set(ref this._fpt, 1, value);
        }

        /// <summary>
        /// Plain byte with no range check; any value from 0 to 255 is stored as given.
        /// </summary>
        [FieldOffset(154)]
        private byte _tnl;
        public byte Tnl { get => _tnl; set => _tnl = value; }

        /// <summary>
        /// _fb1 has properties for masks 1 through 32 only, so bits 6 and 7 (masks 64 and 128) have
        /// no property.
        /// </summary>
        [FieldOffset(155)]
        private byte _fb1;
        public bool Fb1_0
        {
            get => Bit.IsSet(_fb1, 1);
            set => Bit.Set(ref this._fb1, 1, value);
        }
        public bool Fb1_1
        {
            get => Bit.IsSet(_fb1, 2);
            set => Bit.Set(ref this._fb1, 2, value);
        }
        public bool Fb1_2
        {
            get => Bit.IsSet(_fb1, 4);
            set => Bit.Set(ref this._fb1, 4, value);
        }
        public bool Fb1_3
        {
            get => Bit.IsSet(_fb1, 8);
            set => Bit.Set(ref this._fb1, 8, value);
        }
        public bool Fb1_4
        {
            get => Bit.IsSet(_fb1, 16);
            set => Bit.Set(ref this._fb1, 16, value);
        }
        public bool Fb1_5
        {
            get => Bit.IsSet(_fb1, 32);
            set => Bit.Set(ref this._fb1, 32, value);
        }

        /// <summary>
        /// All eight bits of _fb2 have a property, masks 1 to 128.
        /// </summary>
        [FieldOffset(156)]
        private byte _fb2;
        public bool Fb2_0
        {
            get => Bit.IsSet(_fb2, 1);
            set => Bit.Set(ref this._fb2, 1, value);
        }
        public bool Fb2_1
        {
            get => Bit.IsSet(_fb2, 2);
            set => Bit.Set(ref this._fb2, 2, value);
        }
        public bool Fb2_2
        {
            get => Bit.IsSet(_fb2, 4);
            set => Bit.Set(ref this._fb2, 4, value);
        }
        public bool Fb2_3
        {
            get => Bit.IsSet(_fb2, 8);
            set => Bit.Set(ref this._fb2, 8, value);
        }
        public bool Fb2_4
        {
            get => Bit.IsSet(_fb2, 16);
            set => Bit.Set(ref this._fb2, 16, value);
        }
        public bool Fb2_5
        {
            get => Bit.IsSet(_fb2, 32);
            set => Bit.Set(ref this._fb2, 32, value);
        }
        public bool Fb2_6
        {
            get => Bit.IsSet(_fb2, 64);
            set => Bit.Set(ref this._fb2, 64, value);
        }
        public bool Fb2_7
        {
            get => Bit.IsSet(_fb2, 128);
            set => Bit.Set(ref this._fb2, 128, value);
        }

        /// <summary>
        /// Like _fb2, all eight bits of _fb3 are exposed; Fb3_7 maps to the top bit, mask 128.
        /// </summary>
        [FieldOffset(157)]
        private byte _fb3;
        public bool Fb3_0
        {
            get => Bit.IsSet(_fb3, 1);
            set => Bit.Set(ref this._fb3, 1, value);
        }
        public bool Fb3_1
        {
            get => Bit.IsSet(_fb3, 2);
            set => Bit.Set(ref this._fb3, 2, value);
        }
        public bool Fb3_2
        {
            get => Bit.IsSet(_fb3, 4);
            set => Bit.Set(ref this._fb3, 4, value);
        }
        public bool Fb3_3
        {
            get => Bit.IsSet(_fb3, 8);
            set => Bit.Set(ref this._fb3, 8, value);
        }
        public bool Fb3_4
        {
            get => Bit.IsSet(_fb3, 16);
            set => Bit.Set(ref this._fb3, 16, value);
        }
        public bool Fb3_5
        {
            get => Bit.IsSet(_fb3, 32);
            set => Bit.Set(ref this._fb3, 32, value);
        }
        public bool Fb3_6
        {
            get => Bit.IsSet(_fb3, 64);
            set => Bit.Set(ref this._fb3, 64, value);
        }
        public bool Fb3_7
        {
            get => Bit.IsSet(_fb3, 128);
            set => Bit.Set(ref this._fb3, 128, value);
        }

        /// <summary>
        /// Bytes 158 to 164 are seven separate single-byte values, each read or written directly.
        /// </summary>
        [FieldOffset(158)]
        private byte _ppr;
        public byte Ppr { get => _ppr; set => _ppr = value; }

        [FieldOffset(159)]
        private byte _fpc;
        public byte Fpc { get => _fpc; set => _fpc = value; }

        [FieldOffset(160)]
        private byte _gdc;
        public byte Gdc { get => _gdc; set => _gdc = value; }

        [FieldOffset(161)]
        private byte _cta;
        public byte Cta { get => _cta; set => _cta = value; }

        [FieldOffset(162)]
        private byte _sic;
        public byte Sic { get => _sic; set => _sic = value; }

        [FieldOffset(163)]
        private byte _dat;
        public byte Dat { get => _dat; set => _dat = value; }

        [FieldOffset(164)]
        private byte _tert;
        public byte Tert { get => _tert; set => _tert = value; }

        /// <summary>
        /// A uint at the odd offset 165 is unaligned, which explicit layout allows for value
        /// fields. It fills bytes 165 to 168, so the next field sits at 169.
        /// </summary>
        [FieldOffset(165)]
        private uint _img;
        /// <summary>
        /// The value is read and written in the host's native byte order. On a little-endian
        /// machine byte 165 holds the low eight bits, so bytes 01 00 00 00 read as 1.
        /// </summary>
        public uint Img { get => _img; set => _img = value; }

        [FieldOffset(169)]
        private byte _cle;
        public byte Cle { get => _cle; set => _cle = value; }

        [FieldOffset(170)]
        private byte _cte;
        public byte Cte { get => _cte; set => _cte = value; }

        [FieldOffset(171)]
        private byte _coh;
        public byte Coh { get => _coh; set => _coh = value; }

        [FieldOffset(172)]
        private byte _sp1;
        public byte Sp1 { get => _sp1; set => _sp1 = value; }

        [FieldOffset(173)]
        private byte _xrsf;
        public byte Xrsf { get => _xrsf; set => _xrsf = value; }

        [FieldOffset(174)]
        private byte _sp2;
        public byte Sp2 { get => _sp2; set => _sp2 = value; }

        /// <summary>
        /// Res2 (bytes 175 to 206), Sp3 (207 to 209) and Res3 (210 to 223) are raw runs with no
        /// interpretation here; callers read or fill them through the returned spans.
        /// </summary>
        [FieldOffset(175)]
        private fixed byte _res2[32];
        public Span<byte> Res2 => MemoryMarshal.CreateSpan(ref _res2[0], 32);

        [FieldOffset(207)]
        private fixed byte _sp3[3];
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 3);

        [FieldOffset(210)]
        private fixed byte _res3[14];
        public Span<byte> Res3 => MemoryMarshal.CreateSpan(ref _res3[0], 14);

        /// <summary>
        /// Cil, at byte 224, is the only single byte between Res3 and Res4.
        /// </summary>
        [FieldOffset(224)]
        private byte _cil;
        public byte Cil { get => _cil; set => _cil = value; }

        /// <summary>
        /// Res4 is 170 bytes long, and 225 + 170 = 395, where Sp4 begins.
        /// </summary>
        [FieldOffset(225)]
        private fixed byte _res4[170];
        public Span<byte> Res4 => MemoryMarshal.CreateSpan(ref _res4[0], 170);

        [FieldOffset(395)]
        private fixed byte _sp4[24];
        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4[0], 24);

        [FieldOffset(419)]
        private fixed byte _res5[4];
        public Span<byte> Res5 => MemoryMarshal.CreateSpan(ref _res5[0], 4);

        [FieldOffset(423)]
        private fixed byte _sp5[15];
        public Span<byte> Sp5 => MemoryMarshal.CreateSpan(ref _sp5[0], 15);

        /// <summary>
        /// Rfc and Cmdd sit at bytes 438 and 439, between Sp5, which ends at 437, and Sp6.
        /// </summary>
        [FieldOffset(438)]
        private byte _rfc;
        public byte Rfc { get => _rfc; set => _rfc = value; }

        [FieldOffset(439)]
        private byte _cmdd;
        public byte Cmdd { get => _cmdd; set => _cmdd = value; }

        [FieldOffset(440)]
        private fixed byte _sp6[57];
        public Span<byte> Sp6 => MemoryMarshal.CreateSpan(ref _sp6[0], 57);

        /// <summary>
        /// Nol at 497 splits Sp6 (440 to 496) from Sp7 (498 to 509).
        /// </summary>
        [FieldOffset(497)]
        private byte _nol;
        public byte Nol { get => _nol; set => _nol = value; }

        [FieldOffset(498)]
        private fixed byte _sp7[12];
        public Span<byte> Sp7 => MemoryMarshal.CreateSpan(ref _sp7[0], 12);

        /// <summary>
        /// _dpm has properties for masks 1, 4, 8 and 16 only; mask 2 and the top three bits (32, 64
        /// and 128) have no property.
        /// </summary>
        [FieldOffset(510)]
        private byte _dpm;
        public bool Dpm_0
        {
            get => Bit.IsSet(_dpm, 1);
            set => Bit.Set(ref this._dpm, 1, value);
        }
        /// <summary>
        /// The suffix jumps from 0 to 2 because this property uses mask 4 = 1 &lt;&lt; 2, which
        /// keeps suffix and bit index equal.
        /// </summary>
        public bool Dpm_2
        {
            get => Bit.IsSet(_dpm, 4);
            set => Bit.Set(ref this._dpm, 4, value);
        }
        public bool Dpm_3
        {
            get => Bit.IsSet(_dpm, 8);
            set => Bit.Set(ref this._dpm, 8, value);
        }
        public bool Dpm_4
        {
            get => Bit.IsSet(_dpm, 16);
            set => Bit.Set(ref this._dpm, 16, value);
        }

        /// <summary>
        /// Bpd, Bppd and Bphd are three unaligned ushorts at 511, 513 and 515, two bytes each, so
        /// Ael follows at 517. Like Img they use native byte order: on little-endian, bytes 2C 01
        /// read as 300.
        /// </summary>
        [FieldOffset(511)]
        private ushort _bpd;
        public ushort Bpd { get => _bpd; set => _bpd = value; }

        [FieldOffset(513)]
        private ushort _bppd;
        public ushort Bppd { get => _bppd; set => _bppd = value; }

        [FieldOffset(515)]
        private ushort _bphd;
        public ushort Bphd { get => _bphd; set => _bphd = value; }

        [FieldOffset(517)]
        private byte _ael;
        public byte Ael { get => _ael; set => _ael = value; }

        [FieldOffset(518)]
        private fixed byte _sp8[5];
        public Span<byte> Sp8 => MemoryMarshal.CreateSpan(ref _sp8[0], 5);

        [FieldOffset(523)]
        private byte _did;
        public byte Did { get => _did; set => _did = value; }

        /// <summary>
        /// Date2 is stored inline at 524 and Sp9 starts at 527, so the layout leaves three bytes
        /// for it. Explicit layout allows overlap, so a Date2 wider than that would share bytes
        /// with Sp9.
        /// </summary>
        [FieldOffset(524)]
        private Date2 _lid;
        public Date2 Lid { get => _lid; set => _lid = value; }

        [FieldOffset(527)]
        private fixed byte _sp9[24];
        public Span<byte> Sp9 => MemoryMarshal.CreateSpan(ref _sp9[0], 24);

        /// <summary>
        /// Del is a 15-byte run from 551 to 565, with Sp9 before it and Sp10 after it.
        /// </summary>
        [FieldOffset(551)]
        private fixed byte _del[15];
        public Span<byte> Del => MemoryMarshal.CreateSpan(ref _del[0], 15);

        [FieldOffset(566)]
        private fixed byte _sp10[46];
        public Span<byte> Sp10 => MemoryMarshal.CreateSpan(ref _sp10[0], 46);

        /// <summary>
        /// Ajp and Aap are two three-byte runs placed back to back, 612 to 614 and 615 to 617.
        /// </summary>
        [FieldOffset(612)]
        private fixed byte _ajp[3];
        public Span<byte> Ajp => MemoryMarshal.CreateSpan(ref _ajp[0], 3);

        [FieldOffset(615)]
        private fixed byte _aap[3];
        public Span<byte> Aap => MemoryMarshal.CreateSpan(ref _aap[0], 3);

        /// <summary>
        /// Bytes 618 to 626 are nine single-byte values with direct access, Pco through Pue.
        /// </summary>
        [FieldOffset(618)]
        private byte _pco;
        public byte Pco { get => _pco; set => _pco = value; }

        [FieldOffset(619)]
        private byte _pro;
        public byte Pro { get => _pro; set => _pro = value; }

        [FieldOffset(620)]
        private byte _pdo;
        public byte Pdo { get => _pdo; set => _pdo = value; }

        [FieldOffset(621)]
        private byte _pwp;
        public byte Pwp { get => _pwp; set => _pwp = value; }

        [FieldOffset(622)]
        private byte _pcd;
        public byte Pcd { get => _pcd; set => _pcd = value; }

        [FieldOffset(623)]
        private byte _pdm;
        public byte Pdm { get => _pdm; set => _pdm = value; }

        [FieldOffset(624)]
        private byte _sbd;
        public byte Sbd { get => _sbd; set => _sbd = value; }

        [FieldOffset(625)]
        private byte _pio;
        public byte Pio { get => _pio; set => _pio = value; }

        [FieldOffset(626)]
        private byte _pue;
        public byte Pue { get => _pue; set => _pue = value; }

        /// <summary>
        /// _prf has properties for bits 0 to 6 (masks 1 to 64); the top bit, mask 128, has none.
        /// </summary>
        [FieldOffset(627)]
        private byte _prf;
        public bool Prf_0
        {
            get => Bit.IsSet(_prf, 1);
            set => Bit.Set(ref this._prf, 1, value);
        }
        public bool Prf_1
        {
            get => Bit.IsSet(_prf, 2);
            set => Bit.Set(ref this._prf, 2, value);
        }
        public bool Prf_2
        {
            get => Bit.IsSet(_prf, 4);
            set => Bit.Set(ref this._prf, 4, value);
        }
        public bool Prf_3
        {
            get => Bit.IsSet(_prf, 8);
            set => Bit.Set(ref this._prf, 8, value);
        }
        public bool Prf_4
        {
            get => Bit.IsSet(_prf, 16);
            set => Bit.Set(ref this._prf, 16, value);
        }
        public bool Prf_5
        {
            get => Bit.IsSet(_prf, 32);
            set => Bit.Set(ref this._prf, 32, value);
        }
        public bool Prf_6
        {
            get => Bit.IsSet(_prf, 64);
            set => Bit.Set(ref this._prf, 64, value);
        }

        /// <summary>
        /// Pso at 628 comes right after the flag byte, and the three-byte Pha run follows at 629.
        /// </summary>
        [FieldOffset(628)]
        private byte _pso;
        public byte Pso { get => _pso; set => _pso = value; }

        [FieldOffset(629)]
        private fixed byte _pha[3];
        public Span<byte> Pha => MemoryMarshal.CreateSpan(ref _pha[0], 3);

        [FieldOffset(632)]
        private fixed byte _sp11[2];
        public Span<byte> Sp11 => MemoryMarshal.CreateSpan(ref _sp11[0], 2);

        [FieldOffset(634)]
        private byte _rfb;
        public byte Rfb { get => _rfb; set => _rfb = value; }

        [FieldOffset(635)]
        private fixed byte _sp12[44];
        public Span<byte> Sp12 => MemoryMarshal.CreateSpan(ref _sp12[0], 44);

        /// <summary>
        /// Cno (679 to 681) and Con (682 to 686) are adjacent raw runs of three and five bytes.
        /// </summary>
        [FieldOffset(679)]
        private fixed byte _cno[3];
        public Span<byte> Cno => MemoryMarshal.CreateSpan(ref _cno[0], 3);

        [FieldOffset(682)]
        private fixed byte _con[5];
        public Span<byte> Con => MemoryMarshal.CreateSpan(ref _con[0], 5);

        [FieldOffset(687)]
        private byte _dpw;
        public byte Dpw { get => _dpw; set => _dpw = value; }

        [FieldOffset(688)]
        private byte _mnd;
        public byte Mnd { get => _mnd; set => _mnd = value; }

        [FieldOffset(689)]
        private fixed byte _sp13[7];
        public Span<byte> Sp13 => MemoryMarshal.CreateSpan(ref _sp13[0], 7);

        /// <summary>
        /// Flag bytes and plain bytes alternate here: _fb5 at 696, Scd at 697, _fb4 at 698 and Pas
        /// at 699. As a result _fb4 lies after _fb5 even though its number is lower.
        /// </summary>
        [FieldOffset(696)]
        private byte _fb5;
        public bool Fb5_0
        {
            get => Bit.IsSet(_fb5, 1);
            set => Bit.Set(ref this._fb5, 1, value);
        }
        public bool Fb5_1
        {
            get => Bit.IsSet(_fb5, 2);
            set => Bit.Set(ref this._fb5, 2, value);
        }
        public bool Fb5_2
        {
            get => Bit.IsSet(_fb5, 4);
            set => Bit.Set(ref this._fb5, 4, value);
        }
        public bool Fb5_3
        {
            get => Bit.IsSet(_fb5, 8);
            set => Bit.Set(ref this._fb5, 8, value);
        }
        public bool Fb5_4
        {
            get => Bit.IsSet(_fb5, 16);
            set => Bit.Set(ref this._fb5, 16, value);
        }
        public bool Fb5_5
        {
            get => Bit.IsSet(_fb5, 32);
            set => Bit.Set(ref this._fb5, 32, value);
        }
        public bool Fb5_6
        {
            get => Bit.IsSet(_fb5, 64);
            set => Bit.Set(ref this._fb5, 64, value);
        }
        public bool Fb5_7
        {
            get => Bit.IsSet(_fb5, 128);
            set => Bit.Set(ref this._fb5, 128, value);
        }

        [FieldOffset(697)]
        private byte _scd;
        public byte Scd { get => _scd; set => _scd = value; }

        /// <summary>
        /// All eight bits of _fb4 have properties, masks 1 through 128.
        /// </summary>
        [FieldOffset(698)]
        private byte _fb4;
        public bool Fb4_0
        {
            get => Bit.IsSet(_fb4, 1);
            set => Bit.Set(ref this._fb4, 1, value);
        }
        public bool Fb4_1
        {
            get => Bit.IsSet(_fb4, 2);
            set => Bit.Set(ref this._fb4, 2, value);
        }
        public bool Fb4_2
        {
            get => Bit.IsSet(_fb4, 4);
            set => Bit.Set(ref this._fb4, 4, value);
        }
        public bool Fb4_3
        {
            get => Bit.IsSet(_fb4, 8);
            set => Bit.Set(ref this._fb4, 8, value);
        }
        public bool Fb4_4
        {
            get => Bit.IsSet(_fb4, 16);
            set => Bit.Set(ref this._fb4, 16, value);
        }
        public bool Fb4_5
        {
            get => Bit.IsSet(_fb4, 32);
            set => Bit.Set(ref this._fb4, 32, value);
        }
        public bool Fb4_6
        {
            get => Bit.IsSet(_fb4, 64);
            set => Bit.Set(ref this._fb4, 64, value);
        }
        public bool Fb4_7
        {
            get => Bit.IsSet(_fb4, 128);
            set => Bit.Set(ref this._fb4, 128, value);
        }

        [FieldOffset(699)]
        private byte _pas;
        public byte Pas { get => _pas; set => _pas = value; }

        /// <summary>
        /// Res9 spans exactly 100 bytes, 700 to 799, which puts _ptf at offset 800.
        /// </summary>
        [FieldOffset(700)]
        private fixed byte _res9[100];
        public Span<byte> Res9 => MemoryMarshal.CreateSpan(ref _res9[0], 100);

        /// <summary>
        /// _ptf has properties for all eight masks. The masks are powers of two, so a byte value of
        /// 36 is 4 + 32, the masks of Ptf_2 and Ptf_5.
        /// </summary>
        [FieldOffset(800)]
        private byte _ptf;
        public bool Ptf_0
        {
            get => Bit.IsSet(_ptf, 1);
            set => Bit.Set(ref this._ptf, 1, value);
        }
        public bool Ptf_1
        {
            get => Bit.IsSet(_ptf, 2);
            set => Bit.Set(ref this._ptf, 2, value);
        }
        public bool Ptf_2
        {
            get => Bit.IsSet(_ptf, 4);
            set => Bit.Set(ref this._ptf, 4, value);
        }
        public bool Ptf_3
        {
            get => Bit.IsSet(_ptf, 8);
            set => Bit.Set(ref this._ptf, 8, value);
        }
        public bool Ptf_4
        {
            get => Bit.IsSet(_ptf, 16);
            set => Bit.Set(ref this._ptf, 16, value);
        }
        public bool Ptf_5
        {
            get => Bit.IsSet(_ptf, 32);
            set => Bit.Set(ref this._ptf, 32, value);
        }
        public bool Ptf_6
        {
            get => Bit.IsSet(_ptf, 64);
            set => Bit.Set(ref this._ptf, 64, value);
        }
        public bool Ptf_7
        {
            get => Bit.IsSet(_ptf, 128);
            set => Bit.Set(ref this._ptf, 128, value);
        }

        [FieldOffset(801)]
        private byte _sacfp;
        public byte Sacfp { get => _sacfp; set => _sacfp = value; }

        /// <summary>
        /// Mcp is a three-byte run, 802 to 804, between the single bytes Sacfp and _fb6.
        /// </summary>
        [FieldOffset(802)]
        private fixed byte _mcp[3];
        public Span<byte> Mcp => MemoryMarshal.CreateSpan(ref _mcp[0], 3);

        /// <summary>
        /// From 805 to 812 every byte except Ptrt at 806 is a flag byte with its own group of
        /// properties.
        /// </summary>
        [FieldOffset(805)]
        private byte _fb6;
        public bool Fb6_0
        {
            get => Bit.IsSet(_fb6, 1);
            set => Bit.Set(ref this._fb6, 1, value);
        }
        public bool Fb6_1
        {
            get => Bit.IsSet(_fb6, 2);
            set => Bit.Set(ref this._fb6, 2, value);
        }
        public bool Fb6_2
        {
            get => Bit.IsSet(_fb6, 4);
            set => Bit.Set(ref this._fb6, 4, value);
        }
        public bool Fb6_3
        {
            get => Bit.IsSet(_fb6, 8);
            set => Bit.Set(ref this._fb6, 8, value);
        }
        public bool Fb6_4
        {
            get => Bit.IsSet(_fb6, 16);
            set => Bit.Set(ref this._fb6, 16, value);
        }
        public bool Fb6_5
        {
            get => Bit.IsSet(_fb6, 32);
            set => Bit.Set(ref this._fb6, 32, value);
        }
        public bool Fb6_6
        {
            get => Bit.IsSet(_fb6, 64);
            set => Bit.Set(ref this._fb6, 64, value);
        }
        public bool Fb6_7
        {
            get => Bit.IsSet(_fb6, 128);
            set => Bit.Set(ref this._fb6, 128, value);
        }

        [FieldOffset(806)]
        private byte _ptrt;
        public byte Ptrt { get => _ptrt; set => _ptrt = value; }

        /// <summary>
        /// _fb7 has properties for bits 0 to 6; mask 128 has no property.
        /// </summary>
        [FieldOffset(807)]
        private byte _fb7;
        public bool Fb7_0
        {
            get => Bit.IsSet(_fb7, 1);
            set => Bit.Set(ref this._fb7, 1, value);
        }
        public bool Fb7_1
        {
            get => Bit.IsSet(_fb7, 2);
            set => Bit.Set(ref this._fb7, 2, value);
        }
        public bool Fb7_2
        {
            get => Bit.IsSet(_fb7, 4);
            set => Bit.Set(ref this._fb7, 4, value);
        }
        public bool Fb7_3
        {
            get => Bit.IsSet(_fb7, 8);
            set => Bit.Set(ref this._fb7, 8, value);
        }
        public bool Fb7_4
        {
            get => Bit.IsSet(_fb7, 16);
            set => Bit.Set(ref this._fb7, 16, value);
        }
        public bool Fb7_5
        {
            get => Bit.IsSet(_fb7, 32);
            set => Bit.Set(ref this._fb7, 32, value);
        }
        public bool Fb7_6
        {
            get => Bit.IsSet(_fb7, 64);
            set => Bit.Set(ref this._fb7, 64, value);
        }

        [FieldOffset(808)]
        private byte _fb8;
        public bool Fb8_0
        {
            get => Bit.IsSet(_fb8, 1);
            set => Bit.Set(ref this._fb8, 1, value);
        }
        public bool Fb8_1
        {
            get => Bit.IsSet(_fb8, 2);
            set => Bit.Set(ref this._fb8, 2, value);
        }
        public bool Fb8_2
        {
            get => Bit.IsSet(_fb8, 4);
            set => Bit.Set(ref this._fb8, 4, value);
        }
        public bool Fb8_3
        {
            get => Bit.IsSet(_fb8, 8);
            set => Bit.Set(ref this._fb8, 8, value);
        }
        public bool Fb8_4
        {
            get => Bit.IsSet(_fb8, 16);
            set => Bit.Set(ref this._fb8, 16, value);
        }
        public bool Fb8_5
        {
            get => Bit.IsSet(_fb8, 32);
            set => Bit.Set(ref this._fb8, 32, value);
        }
        public bool Fb8_6
        {
            get => Bit.IsSet(_fb8, 64);
            set => Bit.Set(ref this._fb8, 64, value);
        }
        public bool Fb8_7
        {
            get => Bit.IsSet(_fb8, 128);
            set => Bit.Set(ref this._fb8, 128, value);
        }

        /// <summary>
        /// _sdf has properties for all eight masks, 1 through 128.
        /// </summary>
        [FieldOffset(809)]
        private byte _sdf;
        public bool Sdf_0
        {
            get => Bit.IsSet(_sdf, 1);
            set => Bit.Set(ref this._sdf, 1, value);
        }
        public bool Sdf_1
        {
            get => Bit.IsSet(_sdf, 2);
            set => Bit.Set(ref this._sdf, 2, value);
        }
        public bool Sdf_2
        {
            get => Bit.IsSet(_sdf, 4);
            set => Bit.Set(ref this._sdf, 4, value);
        }
        public bool Sdf_3
        {
            get => Bit.IsSet(_sdf, 8);
            set => Bit.Set(ref this._sdf, 8, value);
        }
        public bool Sdf_4
        {
            get => Bit.IsSet(_sdf, 16);
            set => Bit.Set(ref this._sdf, 16, value);
        }
        public bool Sdf_5
        {
            get => Bit.IsSet(_sdf, 32);
            set => Bit.Set(ref this._sdf, 32, value);
        }
        public bool Sdf_6
        {
            get => Bit.IsSet(_sdf, 64);
            set => Bit.Set(ref this._sdf, 64, value);
        }
        public bool Sdf_7
        {
            get => Bit.IsSet(_sdf, 128);
            set => Bit.Set(ref this._sdf, 128, value);
        }

        /// <summary>
        /// _csf has properties for masks 1 to 32; bits 6 and 7 have none.
        /// </summary>
        [FieldOffset(810)]
        private byte _csf;
        public bool Csf_0
        {
            get => Bit.IsSet(_csf, 1);
            set => Bit.Set(ref this._csf, 1, value);
        }
        public bool Csf_1
        {
            get => Bit.IsSet(_csf, 2);
            set => Bit.Set(ref this._csf, 2, value);
        }
        public bool Csf_2
        {
            get => Bit.IsSet(_csf, 4);
            set => Bit.Set(ref this._csf, 4, value);
        }
        public bool Csf_3
        {
            get => Bit.IsSet(_csf, 8);
            set => Bit.Set(ref this._csf, 8, value);
        }
        public bool Csf_4
        {
            get => Bit.IsSet(_csf, 16);
            set => Bit.Set(ref this._csf, 16, value);
        }
        public bool Csf_5
        {
            get => Bit.IsSet(_csf, 32);
            set => Bit.Set(ref this._csf, 32, value);
        }

        /// <summary>
        /// _fb9 and _fb10, at 811 and 812, are full bytes with eight flag properties each.
        /// </summary>
        [FieldOffset(811)]
        private byte _fb9;
        public bool Fb9_0
        {
            get => Bit.IsSet(_fb9, 1);
            set => Bit.Set(ref this._fb9, 1, value);
        }
        public bool Fb9_1
        {
            get => Bit.IsSet(_fb9, 2);
            set => Bit.Set(ref this._fb9, 2, value);
        }
        public bool Fb9_2
        {
            get => Bit.IsSet(_fb9, 4);
            set => Bit.Set(ref this._fb9, 4, value);
        }
        public bool Fb9_3
        {
            get => Bit.IsSet(_fb9, 8);
            set => Bit.Set(ref this._fb9, 8, value);
        }
        public bool Fb9_4
        {
            get => Bit.IsSet(_fb9, 16);
            set => Bit.Set(ref this._fb9, 16, value);
        }
        public bool Fb9_5
        {
            get => Bit.IsSet(_fb9, 32);
            set => Bit.Set(ref this._fb9, 32, value);
        }
        public bool Fb9_6
        {
            get => Bit.IsSet(_fb9, 64);
            set => Bit.Set(ref this._fb9, 64, value);
        }
        public bool Fb9_7
        {
            get => Bit.IsSet(_fb9, 128);
            set => Bit.Set(ref this._fb9, 128, value);
        }

        [FieldOffset(812)]
        private byte _fb10;
        public bool Fb10_0
        {
            get => Bit.IsSet(_fb10, 1);
            set => Bit.Set(ref this._fb10, 1, value);
        }
        public bool Fb10_1
        {
            get => Bit.IsSet(_fb10, 2);
            set => Bit.Set(ref this._fb10, 2, value);
        }
        public bool Fb10_2
        {
            get => Bit.IsSet(_fb10, 4);
            set => Bit.Set(ref this._fb10, 4, value);
        }
        public bool Fb10_3
        {
            get => Bit.IsSet(_fb10, 8);
            set => Bit.Set(ref this._fb10, 8, value);
        }
        public bool Fb10_4
        {
            get => Bit.IsSet(_fb10, 16);
            set => Bit.Set(ref this._fb10, 16, value);
        }
        public bool Fb10_5
        {
            get => Bit.IsSet(_fb10, 32);
            set => Bit.Set(ref this._fb10, 32, value);
        }
        public bool Fb10_6
        {
            get => Bit.IsSet(_fb10, 64);
            set => Bit.Set(ref this._fb10, 64, value);
        }
        public bool Fb10_7
        {
            get => Bit.IsSet(_fb10, 128);
            set => Bit.Set(ref this._fb10, 128, value);
        }

        /// <summary>
        /// Sp14 runs for 18 bytes, 813 to 830, so _fb17 lands at 831 = 813 + 18.
        /// </summary>
        [FieldOffset(813)]
        private fixed byte _sp14[18];
        public Span<byte> Sp14 => MemoryMarshal.CreateSpan(ref _sp14[0], 18);

        /// <summary>
        /// _fb17 has properties for bits 0 to 6; mask 128 has no property.
        /// </summary>
        [FieldOffset(831)]
        private byte _fb17;
        public bool Fb17_0
        {
            get => Bit.IsSet(_fb17, 1);
            set => Bit.Set(ref this._fb17, 1, value);
        }
        public bool Fb17_1
        {
            get => Bit.IsSet(_fb17, 2);
            set => Bit.Set(ref this._fb17, 2, value);
        }
        public bool Fb17_2
        {
            get => Bit.IsSet(_fb17, 4);
            set => Bit.Set(ref this._fb17, 4, value);
        }
        public bool Fb17_3
        {
            get => Bit.IsSet(_fb17, 8);
            set => Bit.Set(ref this._fb17, 8, value);
        }
        public bool Fb17_4
        {
            get => Bit.IsSet(_fb17, 16);
            set => Bit.Set(ref this._fb17, 16, value);
        }
        public bool Fb17_5
        {
            get => Bit.IsSet(_fb17, 32);
            set => Bit.Set(ref this._fb17, 32, value);
        }
        public bool Fb17_6
        {
            get => Bit.IsSet(_fb17, 64);
            set => Bit.Set(ref this._fb17, 64, value);
        }

        /// <summary>
        /// Licto is the second inline Date2 and gets the same three-byte spacing as Lid: it starts
        /// at 832 and Cos follows at 835.
        /// </summary>
        [FieldOffset(832)]
        private Date2 _licto;
        public Date2 Licto { get => _licto; set => _licto = value; }

        [FieldOffset(835)]
        private fixed byte _cos[3];
        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref _cos[0], 3);

        /// <summary>
        /// Piv1 and Piv2 are two six-byte runs, 838 to 849. Dep1 to Dep3 are then three five-byte
        /// runs that end at 864.
        /// </summary>
        [FieldOffset(838)]
        private fixed byte _piv1[6];
        public Span<byte> Piv1 => MemoryMarshal.CreateSpan(ref _piv1[0], 6);

        [FieldOffset(844)]
        private fixed byte _piv2[6];
        public Span<byte> Piv2 => MemoryMarshal.CreateSpan(ref _piv2[0], 6);

        [FieldOffset(850)]
        private fixed byte _dep1[5];
        public Span<byte> Dep1 => MemoryMarshal.CreateSpan(ref _dep1[0], 5);

        [FieldOffset(855)]
        private fixed byte _dep2[5];
        public Span<byte> Dep2 => MemoryMarshal.CreateSpan(ref _dep2[0], 5);

        [FieldOffset(860)]
        private fixed byte _dep3[5];
        public Span<byte> Dep3 => MemoryMarshal.CreateSpan(ref _dep3[0], 5);

        /// <summary>
        /// _fb18 has properties for masks 1 to 32, which leaves its top two bits without a
        /// property.
        /// </summary>
        [FieldOffset(865)]
        private byte _fb18;
        public bool Fb18_0
        {
            get => Bit.IsSet(_fb18, 1);
            set => Bit.Set(ref this._fb18, 1, value);
        }
        public bool Fb18_1
        {
            get => Bit.IsSet(_fb18, 2);
            set => Bit.Set(ref this._fb18, 2, value);
        }
        public bool Fb18_2
        {
            get => Bit.IsSet(_fb18, 4);
            set => Bit.Set(ref this._fb18, 4, value);
        }
        public bool Fb18_3
        {
            get => Bit.IsSet(_fb18, 8);
            set => Bit.Set(ref this._fb18, 8, value);
        }
        public bool Fb18_4
        {
            get => Bit.IsSet(_fb18, 16);
            set => Bit.Set(ref this._fb18, 16, value);
        }
        public bool Fb18_5
        {
            get => Bit.IsSet(_fb18, 32);
            set => Bit.Set(ref this._fb18, 32, value);
        }

        /// <summary>
        /// Sp15 fills the rest of the record, and 866 + 446 = 1312 meets the declared Size exactly.
        /// Any field added after 866 must take its bytes out of these 446 to keep the total at
        /// 1312.
        /// </summary>
        [FieldOffset(866)]
        private fixed byte _sp15[446];
        /// <summary>
        /// A write through this span can reach any of the last 446 bytes of the instance, because
        /// no field boundary lies inside it.
        /// </summary>
        public Span<byte> Sp15 => MemoryMarshal.CreateSpan(ref _sp15[0], 446);
    }
}
