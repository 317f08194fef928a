using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// The layout is explicit and pinned to exactly 512 bytes, so the struct can be overlaid on one
    /// record of the data file byte for byte. The last field ends at 381 + 131 = 512. Any change to
    /// a size or offset below must keep that total, or records read after this one will be shifted.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal struct TXAH_RST0
    {
        /// <summary>
        /// Fixed-size buffers need an unsafe context. They are laid out inline in the struct, which
        /// is what allows the whole record to be a single 512-byte block.
        /// </summary>
        [FieldOffset(0)] private unsafe fixed byte _des[30];
        /// <summary>
        /// The single-byte file-number fields that follow hold values from 0 to 255 and are read
        /// and written with no conversion.
        /// </summary>
        [FieldOffset(30)] private     byte         _pcm;
        [FieldOffset(31)] private     byte         _nod;
        /// <summary>
        /// The type codes (8, blank, 1, 2) are stored as single raw bytes. Reads return the stored
        /// byte as it is, and no check limits it to those codes.
        /// </summary>
        [FieldOffset(32)] private     byte         _typ;
        /// <summary>
        /// This single byte holds several service bits, so it is only exposed through bit accessors
        /// and never as a plain byte.
        /// </summary>
        [FieldOffset(33)] private     byte         _flg;
        /// <summary>
        /// This spare is 17 bytes (offsets 34 through 50), while Sp2 to Sp11 are only 2 bytes each.
        /// Its length is what puts the first register group at offset 51, so it cannot be trimmed
        /// to match the others.
        /// </summary>
        [FieldOffset(34)] private unsafe fixed byte _sp1[17];
        /// <summary>
        /// The ten register groups share one 30-byte pattern: Rds 15, Upt 3, Lee 3, Pbr 3, then
        /// Aos, Sds, Woi and Opp at one byte each, then a 2-byte spare. Group n starts at 51 + 30 ×
        /// (n - 1). For example, group 4 starts at 51 + 90 = 141 and group 10 at 51 + 270 = 321.
        /// </summary>
        [FieldOffset(51)] private unsafe fixed byte _rds[15];
        [FieldOffset(66)] private unsafe fixed byte _upt[3];
        [FieldOffset(69)] private unsafe fixed byte _lee[3];
        [FieldOffset(72)] private unsafe fixed byte _pbr[3];
        [FieldOffset(75)] private     byte         _aos;
        [FieldOffset(76)] private     byte         _sds;
        [FieldOffset(77)] private     byte         _woi;
        [FieldOffset(78)] private     byte         _opp;
        [FieldOffset(79)] private unsafe fixed byte _sp2[2];
        /// <summary>
        /// Offsets for this group are those of group 1 plus 30. The same step of 30 applies to
        /// every group down to _rds10.
        /// </summary>
        [FieldOffset(81)] private unsafe fixed byte _rds2[15];
        [FieldOffset(96)] private unsafe fixed byte _upt2[3];
        [FieldOffset(99)] private unsafe fixed byte _lee2[3];
        [FieldOffset(102)] private unsafe fixed byte _pbr2[3];
        [FieldOffset(105)] private    byte         _aos2;
        [FieldOffset(106)] private    byte         _sds2;
        [FieldOffset(107)] private    byte         _woi2;
        [FieldOffset(108)] private    byte         _opp2;
        [FieldOffset(109)] private unsafe fixed byte _sp3[2];
        [FieldOffset(111)] private unsafe fixed byte _rds3[15];
        [FieldOffset(126)] private unsafe fixed byte _upt3[3];
        [FieldOffset(129)] private unsafe fixed byte _lee3[3];
        [FieldOffset(132)] private unsafe fixed byte _pbr3[3];
        [FieldOffset(135)] private    byte         _aos3;
        [FieldOffset(136)] private    byte         _sds3;
        [FieldOffset(137)] private    byte         _woi3;
        [FieldOffset(138)] private    byte         _opp3;
        [FieldOffset(139)] private unsafe fixed byte _sp4[2];
        [FieldOffset(141)] private unsafe fixed byte _rds4[15];
        [FieldOffset(156)] private unsafe fixed byte _upt4[3];
        [FieldOffset(159)] private unsafe fixed byte _lee4[3];
        [FieldOffset(162)] private unsafe fixed byte _pbr4[3];
        [FieldOffset(165)] private    byte         _aos4;
        [FieldOffset(166)] private    byte         _sds4;
        [FieldOffset(167)] private    byte         _woi4;
        [FieldOffset(168)] private    byte         _opp4;
        [FieldOffset(169)] private unsafe fixed byte _sp5[2];
        [FieldOffset(171)] private unsafe fixed byte _rds5[15];
        [FieldOffset(186)] private unsafe fixed byte _upt5[3];
        [FieldOffset(189)] private unsafe fixed byte _lee5[3];
        [FieldOffset(192)] private unsafe fixed byte _pbr5[3];
        [FieldOffset(195)] private    byte         _aos5;
        [FieldOffset(196)] private    byte         _sds5;
        [FieldOffset(197)] private    byte         _woi5;
        [FieldOffset(198)] private    byte         _opp5;
        [FieldOffset(199)] private unsafe fixed byte _sp6[2];
        [FieldOffset(201)] private unsafe fixed byte _rds6[15];
        [FieldOffset(216)] private unsafe fixed byte _upt6[3];
        [FieldOffset(219)] private unsafe fixed byte _lee6[3];
        [FieldOffset(222)] private unsafe fixed byte _pbr6[3];
        [FieldOffset(225)] private    byte         _aos6;
        [FieldOffset(226)] private    byte         _sds6;
        [FieldOffset(227)] private    byte         _woi6;
        [FieldOffset(228)] private    byte         _opp6;
        [FieldOffset(229)] private unsafe fixed byte _sp7[2];
        [FieldOffset(231)] private unsafe fixed byte _rds7[15];
        [FieldOffset(246)] private unsafe fixed byte _upt7[3];
        [FieldOffset(249)] private unsafe fixed byte _lee7[3];
        [FieldOffset(252)] private unsafe fixed byte _pbr7[3];
        [FieldOffset(255)] private    byte         _aos7;
        [FieldOffset(256)] private    byte         _sds7;
        [FieldOffset(257)] private    byte         _woi7;
        [FieldOffset(258)] private    byte         _opp7;
        [FieldOffset(259)] private unsafe fixed byte _sp8[2];
        [FieldOffset(261)] private unsafe fixed byte _rds8[15];
        [FieldOffset(276)] private unsafe fixed byte _upt8[3];
        [FieldOffset(279)] private unsafe fixed byte _lee8[3];
        [FieldOffset(282)] private unsafe fixed byte _pbr8[3];
        [FieldOffset(285)] private    byte         _aos8;
        [FieldOffset(286)] private    byte         _sds8;
        [FieldOffset(287)] private    byte         _woi8;
        [FieldOffset(288)] private    byte         _opp8;
        [FieldOffset(289)] private unsafe fixed byte _sp9[2];
        [FieldOffset(291)] private unsafe fixed byte _rds9[15];
        [FieldOffset(306)] private unsafe fixed byte _upt9[3];
        [FieldOffset(309)] private unsafe fixed byte _lee9[3];
        [FieldOffset(312)] private unsafe fixed byte _pbr9[3];
        [FieldOffset(315)] private    byte         _aos9;
        [FieldOffset(316)] private    byte         _sds9;
        [FieldOffset(317)] private    byte         _woi9;
        [FieldOffset(318)] private    byte         _opp9;
        [FieldOffset(319)] private unsafe fixed byte _sp10[2];
        /// <summary>
        /// This is the last register group, at offset 321. Its spare, _sp11, ends at 351, where the
        /// compare values begin.
        /// </summary>
        [FieldOffset(321)] private unsafe fixed byte _rds10[15];
        [FieldOffset(336)] private unsafe fixed byte _upt10[3];
        [FieldOffset(339)] private unsafe fixed byte _lee10[3];
        [FieldOffset(342)] private unsafe fixed byte _pbr10[3];
        [FieldOffset(345)] private    byte         _aos10;
        [FieldOffset(346)] private    byte         _sds10;
        [FieldOffset(347)] private    byte         _woi10;
        [FieldOffset(348)] private    byte         _opp10;
        [FieldOffset(349)] private unsafe fixed byte _sp11[2];
        /// <summary>
        /// The ten compare values sit right after the last group's spare, each 3 bytes, from offset
        /// 351 up to 381. The numbering runs 1 to 9 and then 0, so _qmuc0 is the tenth slot, at
        /// offset 378, not the first.
        /// </summary>
        [FieldOffset(351)] private unsafe fixed byte _qmuc1[3];
        [FieldOffset(354)] private unsafe fixed byte _qmuc2[3];
        [FieldOffset(357)] private unsafe fixed byte _qmuc3[3];
        [FieldOffset(360)] private unsafe fixed byte _qmuc4[3];
        [FieldOffset(363)] private unsafe fixed byte _qmuc5[3];
        [FieldOffset(366)] private unsafe fixed byte _qmuc6[3];
        [FieldOffset(369)] private unsafe fixed byte _qmuc7[3];
        [FieldOffset(372)] private unsafe fixed byte _qmuc8[3];
        [FieldOffset(375)] private unsafe fixed byte _qmuc9[3];
        [FieldOffset(378)] private unsafe fixed byte _qmuc0[3];
        /// <summary>
        /// This trailing filler of 131 bytes pads the record out to the full 512. It has to shrink
        /// by exactly as much as any field added in front of it.
        /// </summary>
        [FieldOffset(381)] private unsafe fixed byte _sp12[131];

        /// <summary>
        /// Identification string
        /// </summary>
        public unsafe Span<byte> Des
        {
            // The getter hands out a live view, not a copy. Because of that, a caller can fill the
            // description by writing into the returned span even though there is no setter.
            get
            {
                // MemoryMarshal.CreateSpan does no bounds or lifetime check. The length passed
                // must equal the fixed buffer's declared size, here 30, or the span will run into
                // the next fields. The span points into this struct's own storage, so writes
                // through it change the record directly. When the struct was copied, the span
                // refers to the copy, not the original.
                return MemoryMarshal.CreateSpan(ref _des[0], 30);
            }
        }

        /// <summary>
        /// R#_PCM file number
        /// </summary>
        public byte Pcm
        {
            // This reads the byte at offset 30 directly.
            get => _pcm;
            set => _pcm = value;
        }

        /// <summary>
        /// R#_NOD file number
        /// </summary>
        public byte Nod
        {
            // This reads the byte at offset 31 directly.
            get => _nod;
            set => _nod = value;
        }

        /// <summary>
        /// Field type: 8=Alphabetic, blank=Alphanumeric, 1=Numeric (blanks allowed), 2=Numeric
        /// (right justified, zero filled)
        /// </summary>
        public byte Typ
        {
            // The value is returned exactly as stored, with no mapping to the type codes listed
            // above.
            get => _typ;
            // Any byte value is accepted. Keeping it to a known type code is up to the caller.
            set => _typ = value;
        }

        /// <summary>
        /// Field service flag
        /// Bit 0=Alphabetic service on
        /// Bit 1=Numeric service on (blanks allowed)
        /// </summary>
        public bool Flg_0
        {
            // Only bit 0 of _flg is read here. The flag byte also carries bit 1, which is
            // described in the summary, but it has no accessor in this struct. Other bits have to
            // be reached through a different path.
            get => Bit.IsSet(_flg, 1 << 0);
            // The mask is 1 << 0 (value 1). The setter is meant to touch only that bit, so the
            // other service bits stored in the same byte stay as they were.
            set => Bit.Set(ref _flg, 1 << 0, value);
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp1
        {
            get
            {
                // The length 17 must match the _sp1 declaration above. Later spare spans use 2
                // instead.
                return MemoryMarshal.CreateSpan(ref _sp1[0], 17);
            }
        }

        /// <summary>
        /// Running day start R1, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds
        {
            get
            {
                // Rds spans are 15 bytes in every group. This length must stay in step with the
                // fixed buffer it wraps.
                return MemoryMarshal.CreateSpan(ref _rds[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt
        {
            get
            {
                // Upt, Lee and Pbr are each 3 bytes in every group. The raw bytes are exposed
                // without decoding, so interpreting them is left to the caller.
                return MemoryMarshal.CreateSpan(ref _upt[0], 3);
            }
        }

        /// <summary>
        /// First group average = R1 LEE value
        /// </summary>
        public unsafe Span<byte> Lee
        {
            get
            {
                // This is a 3-byte view with no decoding applied. Writes land straight in the
                // record.
                return MemoryMarshal.CreateSpan(ref _lee[0], 3);
            }
        }

        /// <summary>
        /// Day before update = R1 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr
        {
            get
            {
                // This is a 3-byte view with no decoding applied. Writes land straight in the
                // record.
                return MemoryMarshal.CreateSpan(ref _pbr[0], 3);
            }
        }

        /// <summary>
        /// R#_AOS file number
        /// </summary>
        public byte Aos
        {
            // Aos, Sds, Woi and Opp are single bytes, stored at offsets 75 to 78 in the first
            // group and 30 bytes further on in each later group.
            get => _aos;
            set => _aos = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds
        {
            get => _sds;
            set => _sds = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi
        {
            get => _woi;
            set => _woi = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp
        {
            get => _opp;
            set => _opp = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp2
        {
            get
            {
                // From this group on, the spare is 2 bytes, which closes each 30-byte group.
                return MemoryMarshal.CreateSpan(ref _sp2[0], 2);
            }
        }

        /// <summary>
        /// Running day start R2, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds2
        {
            get
            {
                // This follows the same 15-byte Rds length as group 1. Group 2 starts at offset
                // 81.
                return MemoryMarshal.CreateSpan(ref _rds2[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt2
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _upt2[0], 3);
            }
        }

        /// <summary>
        /// First group average = R2 LEE value
        /// </summary>
        public unsafe Span<byte> Lee2
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _lee2[0], 3);
            }
        }

        /// <summary>
        /// Day before update = R2 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr2
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pbr2[0], 3);
            }
        }

        /// <summary>
        /// R#_AOS file number
        /// </summary>
        public byte Aos2
        {
            get => _aos2;
            set => _aos2 = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds2
        {
            get => _sds2;
            set => _sds2 = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi2
        {
            get => _woi2;
            set => _woi2 = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp2
        {
            get => _opp2;
            set => _opp2 = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp3
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp3[0], 2);
            }
        }

        /// <summary>
        /// Running day start R3, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds3
        {
            get
            {
                // This group starts at offset 111, which is 51 + 2 × 30.
                return MemoryMarshal.CreateSpan(ref _rds3[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt3
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _upt3[0], 3);
            }
        }

        /// <summary>
        /// First group average = R3 LEE value
        /// </summary>
        public unsafe Span<byte> Lee3
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _lee3[0], 3);
            }
        }

        /// <summary>
        /// Day before update = R3 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr3
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pbr3[0], 3);
            }
        }

        /// <summary>
        /// R#_AOS file number
        /// </summary>
        public byte Aos3
        {
            get => _aos3;
            set => _aos3 = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds3
        {
            get => _sds3;
            set => _sds3 = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi3
        {
            get => _woi3;
            set => _woi3 = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp3
        {
            get => _opp3;
            set => _opp3 = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp4
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp4[0], 2);
            }
        }

        /// <summary>
        /// Running day start R4, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds4
        {
            get
            {
                // This group starts at offset 141.
                return MemoryMarshal.CreateSpan(ref _rds4[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt4
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _upt4[0], 3);
            }
        }

        /// <summary>
        /// First group average = R4 LEE value
        /// </summary>
        public unsafe Span<byte> Lee4
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _lee4[0], 3);
            }
        }

        /// <summary>
        /// Day before update = R4 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr4
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pbr4[0], 3);
            }
        }

        /// <summary>
        /// R#_AOS file number
        /// </summary>
        public byte Aos4
        {
            get => _aos4;
            set => _aos4 = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds4
        {
            get => _sds4;
            set => _sds4 = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi4
        {
            get => _woi4;
            set => _woi4 = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp4
        {
            get => _opp4;
            set => _opp4 = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp5
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp5[0], 2);
            }
        }

        /// <summary>
        /// Running day start R5, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds5
        {
            get
            {
                // This group starts at offset 171.
                return MemoryMarshal.CreateSpan(ref _rds5[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt5
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _upt5[0], 3);
            }
        }

        /// <summary>
        /// First group average = R5 LEE value
        /// </summary>
        public unsafe Span<byte> Lee5
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _lee5[0], 3);
            }
        }

        /// <summary>
        /// Day before update = R5 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr5
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pbr5[0], 3);
            }
        }

        /// <summary>
        /// R#_AOS file number
        /// </summary>
        public byte Aos5
        {
            get => _aos5;
            set => _aos5 = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds5
        {
            get => _sds5;
            set => _sds5 = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi5
        {
            get => _woi5;
            set => _woi5 = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp5
        {
            get => _opp5;
            set => _opp5 = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER 1, 2, 3
        /// </summary>
        public unsafe Span<byte> Sp6
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp6[0], 2);
            }
        }

        /// <summary>
        /// Running day start R6, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds6
        {
            get
            {
                // This group starts at offset 201.
                return MemoryMarshal.CreateSpan(ref _rds6[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt6
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _upt6[0], 3);
            }
        }

        /// <summary>
        /// First group average = R6 LEE value
        /// </summary>
        public unsafe Span<byte> Lee6
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _lee6[0], 3);
            }
        }

        /// <summary>
        /// Day before  update = R6 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr6
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pbr6[0], 3);
            }
        }

        /// <summary>
        /// R#_AOS file number
        /// </summary>
        public byte Aos6
        {
            get => _aos6;
            set => _aos6 = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds6
        {
            get => _sds6;
            set => _sds6 = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi6
        {
            get => _woi6;
            set => _woi6 = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp6
        {
            get => _opp6;
            set => _opp6 = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp7
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp7[0], 2);
            }
        }

        /// <summary>
        /// Running day start R7, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds7
        {
            get
            {
                // This group starts at offset 231.
                return MemoryMarshal.CreateSpan(ref _rds7[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt7
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _upt7[0], 3);
            }
        }

        /// <summary>
        /// First group average = R7 LEE value
        /// </summary>
        public unsafe Span<byte> Lee7
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _lee7[0], 3);
            }
        }

        /// <summary>
        /// Day before update = R7 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr7
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pbr7[0], 3);
            }
        }

        /// <summary>
        /// R#_AOS file number
        /// </summary>
        public byte Aos7
        {
            get => _aos7;
            set => _aos7 = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds7
        {
            get => _sds7;
            set => _sds7 = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi7
        {
            get => _woi7;
            set => _woi7 = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp7
        {
            get => _opp7;
            set => _opp7 = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp8
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp8[0], 2);
            }
        }

        /// <summary>
        /// Running day start R8, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds8
        {
            get
            {
                // This group starts at offset 261.
                return MemoryMarshal.CreateSpan(ref _rds8[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt8
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _upt8[0], 3);
            }
        }

        /// <summary>
        /// First group average = R8 LEE value
        /// </summary>
        public unsafe Span<byte> Lee8
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _lee8[0], 3);
            }
        }

        /// <summary>
        /// Day before update = R8 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr8
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pbr8[0], 3);
            }
        }

        /// <summary>
        /// R#_AOS file number
        /// </summary>
        public byte Aos8
        {
            get => _aos8;
            set => _aos8 = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds8
        {
            get => _sds8;
            set => _sds8 = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi8
        {
            get => _woi8;
            set => _woi8 = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp8
        {
            get => _opp8;
            set => _opp8 = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp9
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp9[0], 2);
            }
        }

        /// <summary>
        /// Running day start R9, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds9
        {
            get
            {
                // This group starts at offset 291.
                return MemoryMarshal.CreateSpan(ref _rds9[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt9
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _upt9[0], 3);
            }
        }

        /// <summary>
        /// First group average = R9 LEE value
        /// </summary>
        public unsafe Span<byte> Lee9
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _lee9[0], 3);
            }
        }

        /// <summary>
        /// Day before update = R9 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr9
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pbr9[0], 3);
            }
        }

        /// <summary>
        /// R9_AOS file number
        /// </summary>
        public byte Aos9
        {
            get => _aos9;
            set => _aos9 = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds9
        {
            get => _sds9;
            set => _sds9 = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi9
        {
            get => _woi9;
            set => _woi9 = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp9
        {
            get => _opp9;
            set => _opp9 = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp10
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp10[0], 2);
            }
        }

        /// <summary>
        /// Running day start R10, 1st format extension
        /// </summary>
        public unsafe Span<byte> Rds10
        {
            get
            {
                // This is the last group, starting at offset 321. It ends, with its spare, at
                // offset 351.
                return MemoryMarshal.CreateSpan(ref _rds10[0], 15);
            }
        }

        /// <summary>
        /// Update time value
        /// </summary>
        public unsafe Span<byte> Upt10
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _upt10[0], 3);
            }
        }

        /// <summary>
        /// First group average = R10 LEE value
        /// </summary>
        public unsafe Span<byte> Lee10
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _lee10[0], 3);
            }
        }

        /// <summary>
        /// Day before update = R10 PBL value
        /// </summary>
        public unsafe Span<byte> Pbr10
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pbr10[0], 3);
            }
        }

        /// <summary>
        /// R#_AOS file number
        /// </summary>
        public byte Aos10
        {
            get => _aos10;
            set => _aos10 = value;
        }

        /// <summary>
        /// R#_SDS file number
        /// </summary>
        public byte Sds10
        {
            get => _sds10;
            set => _sds10 = value;
        }

        /// <summary>
        /// R#_WOI file number
        /// </summary>
        public byte Woi10
        {
            get => _woi10;
            set => _woi10 = value;
        }

        /// <summary>
        /// R#_OPP file number
        /// </summary>
        public byte Opp10
        {
            get => _opp10;
            set => _opp10 = value;
        }

        /// <summary>
        /// Normal & corrected start of day REGISTER1, 2, & 3
        /// </summary>
        public unsafe Span<byte> Sp11
        {
            get
            {
                // This 2-byte spare sits between the last register group and the compare values.
                return MemoryMarshal.CreateSpan(ref _sp11[0], 2);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc1
        {
            get
            {
                // Each compare value is a 3-byte raw view, in the same format of width as the Lee
                // and Pbr fields.
                return MemoryMarshal.CreateSpan(ref _qmuc1[0], 3);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc2
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _qmuc2[0], 3);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc3
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _qmuc3[0], 3);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc4
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _qmuc4[0], 3);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc5
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _qmuc5[0], 3);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc6
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _qmuc6[0], 3);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc7
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _qmuc7[0], 3);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc8
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _qmuc8[0], 3);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc9
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _qmuc9[0], 3);
            }
        }

        /// <summary>
        /// QMU compare compare registers 1-10 value, by R group
        /// </summary>
        public unsafe Span<byte> Qmuc0
        {
            get
            {
                // This is the tenth compare slot, at offset 378, even though its name ends in 0.
                return MemoryMarshal.CreateSpan(ref _qmuc0[0], 3);
            }
        }

        /// <summary>
        /// This exposes the trailing filler of the record as a writable view, so the record can be
        /// round-tripped as a whole.
        /// </summary>
        public unsafe Span<byte> Sp12
        {
            get
            {
                // This length, 131, is tied to _sp12's size and to the 512-byte total. Changing
                // one without the others breaks the layout.
                return MemoryMarshal.CreateSpan(ref _sp12[0], 131);
            }
        }
    }
}
