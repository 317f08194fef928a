using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    ///     Physical Layout of the TXAC_ADR0 Record
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_ADR0
    {
        /// <summary>
        /// The layout mirrors a fixed 512-byte record. Every offset and width below must stay as it
        /// is, or reads and writes land in a neighbouring field. Text fields are fixed-width byte
        /// runs with no terminator, so code must not expect a null byte at the end.
        /// </summary>
        [FieldOffset(0)] private fixed byte _arn[10];

        /// <summary>
        /// The span points into this struct's own storage rather than a copy, so writing through it
        /// changes the record in place. If the struct is held in a local copy, only that copy
        /// changes. The span must not be used after the struct it came from is gone.
        /// </summary>
        public Span<byte> Arn => MemoryMarshal.CreateSpan(ref _arn[0], 10);

        /// <summary>
        ///     Short name of the account. Used as a secondary access key. Externalrel: @TCLIMTCLIsname#TLACT Client: NULL Internalrel: DIP5013T01TXAC_AMDsname Valueadded: NULL
        /// </summary>
        [FieldOffset(10)] private fixed byte _sname[10];

        public Span<byte> Sname => MemoryMarshal.CreateSpan(ref _sname[0], 10);

        /// <summary>
        ///     Each of the 3 lines of the account address Client: NULL Externalrel: @GNADTTXAC_ADR0npad#SPSAC Valueadded: NULL Internalrel: DIP5013T01TXAC_AMDnpad
        /// </summary>
        [FieldOffset(20)] private fixed byte _npad[90];

        /// <summary>
        /// 90 bytes, read by the field's own description as three 30-byte address lines (3 x 30 =
        /// 90). Offsets 20 to 109.
        /// </summary>
        public Span<byte> Npad => MemoryMarshal.CreateSpan(ref _npad[0], 90);

        /// <summary>
        ///     General Identifier Value added: DIP5016T01TXAC_ADR0acno involves TCLAC.TCLACacno. NULL This field is the complete identifier of the account, with all constituent elements. All account maintenance client programs and services must use this field rather than TCLAC.TCLACacno, which exists for server program usage.
        /// </summary>
        [FieldOffset(110)] private fixed byte _acno[10];

        /// <summary>
        /// Takes up the 10 bytes from 110 to 119, right after Npad ends (20 + 90 = 110).
        /// </summary>
        public Span<byte> Acno => MemoryMarshal.CreateSpan(ref _acno[0], 10);

        /// <summary>
        ///     Postcode with the account address Externalrel: @GTRNYPDIP0005T01TXAC_ADR0pstcd#TCLIA Valueadded: NULL Client: NULL
        /// </summary>
        [FieldOffset(120)] private fixed byte _pstcd[10];

        public Span<byte> Pstcd => MemoryMarshal.CreateSpan(ref _pstcd[0], 10);

        /// <summary>
        ///     Person related to the account Client: NULL Externalrel: DIP5008T01TXAC_ADR0npcod Valueadded: NULL
        /// </summary>
        [FieldOffset(130)] private fixed byte _npcod[10];

        public Span<byte> Npcod => MemoryMarshal.CreateSpan(ref _npcod[0], 10);

        /// <summary>
        ///     Account default contact person Externalrel: @TPDCOtrefd#TGDST Client: NULL
        /// </summary>
        [FieldOffset(140)] private fixed byte _conta[20];

        public Span<byte> Conta => MemoryMarshal.CreateSpan(ref _conta[0], 20);

        /// <summary>
        ///     Keyword for telephonenumber Externalrel: @OLEXSOLEXparm#ET Client: NULL
        /// </summary>
        [FieldOffset(160)] private fixed byte _telno[20];

        public Span<byte> Telno => MemoryMarshal.CreateSpan(ref _telno[0], 20);

        /// <summary>
        ///     Account Name externalrel: @GINFOTDIP5013T01TXAC_ADR0@gsmacname#APAGINFOT Client: NULL
        /// </summary>
        [FieldOffset(180)] private fixed byte _acname[15];

        /// <summary>
        /// 15 bytes (180 to 194), so the Date2 that follows starts at the odd offset 195.
        /// </summary>
        public Span<byte> Acname => MemoryMarshal.CreateSpan(ref _acname[0], 15);

        /// <summary>
        ///     Last update Externalrel: Client: NULL
        /// </summary>
        [FieldOffset(195)] private Date2 _drlam;

        /// <summary>
        /// The Date2 fields sit 3 bytes apart: 195, then 198 for Catco. Changing the size of Date2
        /// would shift or overlap every field placed after a Date2.
        /// </summary>
        public Date2 Drlam
        {
            get => _drlam;
            set => _drlam = value;
        }

        /// <summary>
        ///     Category code Internalrel: DIP5013T01TXAC_ADR0catco Value added: NULL Externalrel: @TCLCCTCLACCcode#TCATI
        /// </summary>
        [FieldOffset(198)] private fixed byte _catco[10];

        public Span<byte> Catco => MemoryMarshal.CreateSpan(ref _catco[0], 10);

        /// <summary>
        ///     Latest approved tax regime Client: NULL
        /// </summary>
        [FieldOffset(208)] private Date2 _tpsd;

        /// <summary>
        /// 208 to 210. The single byte Invdm follows at 211.
        /// </summary>
        public Date2 Tpsd
        {
            get => _tpsd;
            set => _tpsd = value;
        }

        /// <summary>
        ///     Invoice delay Externalrel: @TCLCNTCLCNcode#TCIVE Client: NULL
        /// </summary>
        [FieldOffset(211)] private byte _invdm;

        /// <summary>
        /// One raw byte. Nothing here checks its range.
        /// </summary>
        public byte Invdm
        {
            get => _invdm;
            set => _invdm = value;
        }

        /// <summary>
        ///     Second name address externalrel: @GNADTTXAC_ADR0npad2#SPSAC Client: NULL Internalrel: DIP5013T01TXAC_AMDnpad2 Valueadded: NULL
        /// </summary>
        [FieldOffset(212)] private fixed byte _npad2[30];

        public Span<byte> Npad2 => MemoryMarshal.CreateSpan(ref _npad2[0], 30);

        /// <summary>
        /// 242 + 2 = 244, where Scode starts. The ushort fields from here to 255 pack back to back
        /// with no gaps.
        /// </summary>
        [FieldOffset(242)] private ushort _edcon;

        public ushort Edcon
        {
            get => _edcon;
            set => _edcon = value;
        }

        /// <summary>
        ///     Segmentation Code Externalrel: @TCLCSTCLCScode#TCLCS Client: NULL
        /// </summary>
        [FieldOffset(244)] private fixed byte _scode[6];

        public Span<byte> Scode => MemoryMarshal.CreateSpan(ref _scode[0], 6);

        /// <summary>
        ///     Statement message type Client: NULL
        /// </summary>
        [FieldOffset(250)] private ushort _stmcon;

        public ushort Stmcon
        {
            get => _stmcon;
            set => _stmcon = value;
        }

        /// <summary>
        ///     Frequency control field for periodic invoicing Client: NULL
        /// </summary>
        [FieldOffset(252)] private ushort _invcon;

        /// <summary>
        /// Stmcon, Invcon and Dtlcon take 250, 252 and 254 in turn. Namaa then starts at 256.
        /// </summary>
        public ushort Invcon
        {
            get => _invcon;
            set => _invcon = value;
        }

        /// <summary>
        ///     Detail control field Client: NULL
        /// </summary>
        [FieldOffset(254)] private ushort _dtlcon;

        public ushort Dtlcon
        {
            get => _dtlcon;
            set => _dtlcon = value;
        }

        /// <summary>
        ///     Entire account address Client: NULL
        /// </summary>
        [FieldOffset(256)] private fixed byte _namaa[180];

        /// <summary>
        /// 180 bytes, offsets 256 to 435. The two uint fields after it start at 436 and 440.
        /// </summary>
        public Span<byte> Namaa => MemoryMarshal.CreateSpan(ref _namaa[0], 180);

        /// <summary>
        ///     To be removed. This logical filed is defined in but not an internalrel. Value added: NULL This logical field is defined in rfc header technical specification, but not the rfc. Removed
        /// </summary>
        [FieldOffset(436)] private uint _gmcli;

        /// <summary>
        /// A 4-byte value at 436 to 439. It is kept in the layout so that every field after it
        /// keeps its offset.
        /// </summary>
        public uint Gmcli
        {
            get => _gmcli;
            set => _gmcli = value;
        }

        /// <summary>
        ///     To be removed. This logical filed is defined in but not an internalrel. Value added: NULL This logical field is defined in rfc header technical specification, but not the rfc. Removed
        /// </summary>
        [FieldOffset(440)] private uint _gmsit;

        public uint Gmsit
        {
            get => _gmsit;
            set => _gmsit = value;
        }

        /// <summary>
        ///     Flag byte for AC solution logic Client: NULL
        /// </summary>
        [FieldOffset(444)] private byte _fb1;

        /// <summary>
        /// Fb1_0 through Fb1_7 map to masks 1, 2, 4 up to 128, which is bit n = 1 &lt;&lt; n. Each
        /// property tests or sets one bit of the byte at offset 444.
        /// </summary>
        public bool Fb1_0
        {
            get => Bit.IsSet(_fb1, 1);
            set => Bit.Set(ref _fb1, 1, value);
        }

        public bool Fb1_1
        {
            get => Bit.IsSet(_fb1, 2);
            set => Bit.Set(ref _fb1, 2, value);
        }

        public bool Fb1_2
        {
            get => Bit.IsSet(_fb1, 4);
            set => Bit.Set(ref _fb1, 4, value);
        }

        public bool Fb1_3
        {
            get => Bit.IsSet(_fb1, 8);
            set => Bit.Set(ref _fb1, 8, value);
        }

        public bool Fb1_4
        {
            get => Bit.IsSet(_fb1, 16);
            set => Bit.Set(ref _fb1, 16, value);
        }

        public bool Fb1_5
        {
            get => Bit.IsSet(_fb1, 32);
            set => Bit.Set(ref _fb1, 32, value);
        }

        public bool Fb1_6
        {
            get => Bit.IsSet(_fb1, 64);
            set => Bit.Set(ref _fb1, 64, value);
        }


        public bool Fb1_7
        {
            get => Bit.IsSet(_fb1, 128);
            set => Bit.Set(ref _fb1, 128, value);
        }

        /// <summary>
        ///     Flag byte for AC solution logic Client: NULL
        /// </summary>
        [FieldOffset(445)] private byte _fb2;

        /// <summary>
        /// Same scheme as Fb1, applied to the byte at offset 445.
        /// </summary>
        public bool Fb2_0
        {
            get => Bit.IsSet(_fb2, 1);
            set => Bit.Set(ref _fb2, 1, value);
        }

        public bool Fb2_1
        {
            get => Bit.IsSet(_fb2, 2);
            set => Bit.Set(ref _fb2, 2, value);
        }

        public bool Fb2_2
        {
            get => Bit.IsSet(_fb2, 4);
            set => Bit.Set(ref _fb2, 4, value);
        }

        public bool Fb2_3
        {
            get => Bit.IsSet(_fb2, 8);
            set => Bit.Set(ref _fb2, 8, value);
        }

        public bool Fb2_4
        {
            get => Bit.IsSet(_fb2, 16);
            set => Bit.Set(ref _fb2, 16, value);
        }

        public bool Fb2_5
        {
            get => Bit.IsSet(_fb2, 32);
            set => Bit.Set(ref _fb2, 32, value);
        }

        public bool Fb2_6
        {
            get => Bit.IsSet(_fb2, 64);
            set => Bit.Set(ref _fb2, 64, value);
        }


        public bool Fb2_7
        {
            get => Bit.IsSet(_fb2, 128);
            set => Bit.Set(ref _fb2, 128, value);
        }

        /// <summary>
        ///     Flag byte for AC solution logic Client: NULL
        /// </summary>
        [FieldOffset(446)] private byte _fb3;

        /// <summary>
        /// Same scheme as Fb1, applied to the byte at offset 446.
        /// </summary>
        public bool Fb3_0
        {
            get => Bit.IsSet(_fb3, 1);
            set => Bit.Set(ref _fb3, 1, value);
        }

        public bool Fb3_1
        {
            get => Bit.IsSet(_fb3, 2);
            set => Bit.Set(ref _fb3, 2, value);
        }

        public bool Fb3_2
        {
            get => Bit.IsSet(_fb3, 4);
            set => Bit.Set(ref _fb3, 4, value);
        }

        public bool Fb3_3
        {
            get => Bit.IsSet(_fb3, 8);
            set => Bit.Set(ref _fb3, 8, value);
        }

        public bool Fb3_4
        {
            get => Bit.IsSet(_fb3, 16);
            set => Bit.Set(ref _fb3, 16, value);
        }

        public bool Fb3_5
        {
            get => Bit.IsSet(_fb3, 32);
            set => Bit.Set(ref _fb3, 32, value);
        }

        public bool Fb3_6
        {
            get => Bit.IsSet(_fb3, 64);
            set => Bit.Set(ref _fb3, 64, value);
        }


        public bool Fb3_7
        {
            get => Bit.IsSet(_fb3, 128);
            set => Bit.Set(ref _fb3, 128, value);
        }

        /// <summary>
        ///     Allocation control code Client: NULL
        /// </summary>
        [FieldOffset(447)] private ushort _alcon;

        /// <summary>
        /// A ushort at the odd offset 447, which explicit layout allows. It fills 447 and 448,
        /// which is why Fb4 comes at 449.
        /// </summary>
        public ushort Alcon
        {
            get => _alcon;
            set => _alcon = value;
        }

        /// <summary>
        ///     Flag byte for AC solution logic Client: NULL
        /// </summary>
        [FieldOffset(449)] private byte _fb4;

        /// <summary>
        /// Same scheme as Fb1, applied to the byte at offset 449.
        /// </summary>
        public bool Fb4_0
        {
            get => Bit.IsSet(_fb4, 1);
            set => Bit.Set(ref _fb4, 1, value);
        }

        public bool Fb4_1
        {
            get => Bit.IsSet(_fb4, 2);
            set => Bit.Set(ref _fb4, 2, value);
        }

        public bool Fb4_2
        {
            get => Bit.IsSet(_fb4, 4);
            set => Bit.Set(ref _fb4, 4, value);
        }

        public bool Fb4_3
        {
            get => Bit.IsSet(_fb4, 8);
            set => Bit.Set(ref _fb4, 8, value);
        }

        public bool Fb4_4
        {
            get => Bit.IsSet(_fb4, 16);
            set => Bit.Set(ref _fb4, 16, value);
        }

        public bool Fb4_5
        {
            get => Bit.IsSet(_fb4, 32);
            set => Bit.Set(ref _fb4, 32, value);
        }

        public bool Fb4_6
        {
            get => Bit.IsSet(_fb4, 64);
            set => Bit.Set(ref _fb4, 64, value);
        }


        public bool Fb4_7
        {
            get => Bit.IsSet(_fb4, 128);
            set => Bit.Set(ref _fb4, 128, value);
        }

        /// <summary>
        ///     Flag byte for AC solution logic Client: NULL
        /// </summary>
        [FieldOffset(450)] private byte _fb5;

        /// <summary>
        /// Same scheme as Fb1, applied to the byte at offset 450.
        /// </summary>
        public bool Fb5_0
        {
            get => Bit.IsSet(_fb5, 1);
            set => Bit.Set(ref _fb5, 1, value);
        }

        public bool Fb5_1
        {
            get => Bit.IsSet(_fb5, 2);
            set => Bit.Set(ref _fb5, 2, value);
        }

        public bool Fb5_2
        {
            get => Bit.IsSet(_fb5, 4);
            set => Bit.Set(ref _fb5, 4, value);
        }

        public bool Fb5_3
        {
            get => Bit.IsSet(_fb5, 8);
            set => Bit.Set(ref _fb5, 8, value);
        }

        public bool Fb5_4
        {
            get => Bit.IsSet(_fb5, 16);
            set => Bit.Set(ref _fb5, 16, value);
        }

        public bool Fb5_5
        {
            get => Bit.IsSet(_fb5, 32);
            set => Bit.Set(ref _fb5, 32, value);
        }

        public bool Fb5_6
        {
            get => Bit.IsSet(_fb5, 64);
            set => Bit.Set(ref _fb5, 64, value);
        }


        public bool Fb5_7
        {
            get => Bit.IsSet(_fb5, 128);
            set => Bit.Set(ref _fb5, 128, value);
        }

        /// <summary>
        ///     Flag byte for AC solution logic Client: NULL
        /// </summary>
        [FieldOffset(451)] private byte _fb6;

        /// <summary>
        /// Same scheme as Fb1, applied to the byte at offset 451. Only bits 0 to 6 have properties
        /// here.
        /// </summary>
        public bool Fb6_0
        {
            get => Bit.IsSet(_fb6, 1);
            set => Bit.Set(ref _fb6, 1, value);
        }

        public bool Fb6_1
        {
            get => Bit.IsSet(_fb6, 2);
            set => Bit.Set(ref _fb6, 2, value);
        }

        public bool Fb6_2
        {
            get => Bit.IsSet(_fb6, 4);
            set => Bit.Set(ref _fb6, 4, value);
        }

        public bool Fb6_3
        {
            get => Bit.IsSet(_fb6, 8);
            set => Bit.Set(ref _fb6, 8, value);
        }

        public bool Fb6_4
        {
            get => Bit.IsSet(_fb6, 16);
            set => Bit.Set(ref _fb6, 16, value);
        }

        public bool Fb6_5
        {
            get => Bit.IsSet(_fb6, 32);
            set => Bit.Set(ref _fb6, 32, value);
        }

        public bool Fb6_6
        {
            get => Bit.IsSet(_fb6, 64);
            set => Bit.Set(ref _fb6, 64, value);
        }


        /// <summary>
        ///     To be removed. This logical field is defined in , but not used for anything anywhere.
        /// </summary>
        [FieldOffset(452)] private fixed byte _gmsvc[6];

        /// <summary>
        /// Six bytes, 452 to 457, between the Fb6 and Fb7 flag bytes.
        /// </summary>
        public Span<byte> Gmsvc => MemoryMarshal.CreateSpan(ref _gmsvc[0], 6);

        /// <summary>
        ///     Flag byte for AC solution logic Client: NULL
        /// </summary>
        [FieldOffset(458)] private byte _fb7;

        /// <summary>
        /// Same scheme as Fb1, applied to the byte at offset 458.
        /// </summary>
        public bool Fb7_0
        {
            get => Bit.IsSet(_fb7, 1);
            set => Bit.Set(ref _fb7, 1, value);
        }

        public bool Fb7_1
        {
            get => Bit.IsSet(_fb7, 2);
            set => Bit.Set(ref _fb7, 2, value);
        }

        public bool Fb7_2
        {
            get => Bit.IsSet(_fb7, 4);
            set => Bit.Set(ref _fb7, 4, value);
        }

        public bool Fb7_3
        {
            get => Bit.IsSet(_fb7, 8);
            set => Bit.Set(ref _fb7, 8, value);
        }

        public bool Fb7_4
        {
            get => Bit.IsSet(_fb7, 16);
            set => Bit.Set(ref _fb7, 16, value);
        }

        public bool Fb7_5
        {
            get => Bit.IsSet(_fb7, 32);
            set => Bit.Set(ref _fb7, 32, value);
        }

        public bool Fb7_6
        {
            get => Bit.IsSet(_fb7, 64);
            set => Bit.Set(ref _fb7, 64, value);
        }


        public bool Fb7_7
        {
            get => Bit.IsSet(_fb7, 128);
            set => Bit.Set(ref _fb7, 128, value);
        }

        /// <summary>
        ///     Flag byte for AC solution logic Client: NULL
        /// </summary>
        [FieldOffset(459)] private byte _fb8;

        /// <summary>
        /// Same scheme as Fb1, applied to the byte at offset 459. Only bits 0 to 6 have properties
        /// here.
        /// </summary>
        public bool Fb8_0
        {
            get => Bit.IsSet(_fb8, 1);
            set => Bit.Set(ref _fb8, 1, value);
        }

        public bool Fb8_1
        {
            get => Bit.IsSet(_fb8, 2);
            set => Bit.Set(ref _fb8, 2, value);
        }

        public bool Fb8_2
        {
            get => Bit.IsSet(_fb8, 4);
            set => Bit.Set(ref _fb8, 4, value);
        }

        public bool Fb8_3
        {
            get => Bit.IsSet(_fb8, 8);
            set => Bit.Set(ref _fb8, 8, value);
        }

        public bool Fb8_4
        {
            get => Bit.IsSet(_fb8, 16);
            set => Bit.Set(ref _fb8, 16, value);
        }

        public bool Fb8_5
        {
            get => Bit.IsSet(_fb8, 32);
            set => Bit.Set(ref _fb8, 32, value);
        }

        public bool Fb8_6
        {
            get => Bit.IsSet(_fb8, 64);
            set => Bit.Set(ref _fb8, 64, value);
        }

        /// <summary>
        ///     This logical field is defined in the rfc header technology specification, but it is not in the rfc itself and is
        ///     therefore, more or less, useless. Client: Removed.
        /// </summary>
        [FieldOffset(460)] private fixed byte _sp2[40];

        /// <summary>
        /// 40 bytes, 460 to 499. The block is kept so that Drc stays at 500.
        /// </summary>
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 40);

        /// <summary>
        ///     Account creation Date Client: Everyone
        /// </summary>
        [FieldOffset(500)] private Date2 _drc;

        /// <summary>
        /// Drc, Nadat and Fpsd sit at 500, 503 and 509, each 3 bytes wide.
        /// </summary>
        public Date2 Drc
        {
            get => _drc;
            set => _drc = value;
        }

        /// <summary>
        ///     Next adjustment date Client: NULL
        /// </summary>
        [FieldOffset(503)] private Date2 _nadat;

        public Date2 Nadat
        {
            get => _nadat;
            set => _nadat = value;
        }

        /// <summary>
        ///     Detail delay Externalrel: TCCON.TCCONdtldmType of value: NUM340720 Control fields for delays and conditions Client:
        ///     Everyone
        /// </summary>
        [FieldOffset(506)] private byte _dtldm;

        /// <summary>
        /// One raw byte at 506, between Nadat (503 to 505) and Dcon.
        /// </summary>
        public byte Dtldm
        {
            get => _dtldm;
            set => _dtldm = value;
        }

        /// <summary>
        ///     Control field for free text. Client: NULL
        /// </summary>
        [FieldOffset(507)] private ushort _dcon;

        /// <summary>
        /// A ushort at the odd offset 507, taking 507 and 508.
        /// </summary>
        public ushort Dcon
        {
            get => _dcon;
            set => _dcon = value;
        }

        /// <summary>
        /// 509 + 3 = 512, so this field ends exactly at the declared Size. Anything added past it
        /// would need the Size raised and would no longer match the record.
        /// </summary>
        [FieldOffset(509)] private Date2 _fpsd;

        public Date2 Fpsd
        {
            get => _fpsd;
            set => _fpsd = value;
        }
    }
}
