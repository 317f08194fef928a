using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Parameters;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Compatible with TXAC_CTR0NAT.cpp structure (128 byte structure)
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_CTR0
    {
        /// <summary> Offset 0, char doc[6]; </summary>
        [FieldOffset(0)]
        private fixed byte _doc[6];

        /// <summary> Offset 6, char typ; </summary>
        [FieldOffset(6)]
        private byte _typ;

        /// <summary> Offset 7, char osc; </summary>
        [FieldOffset(7)]
        private byte _osc;

        /// <summary> Offset 8, char net[5]; </summary>
        [FieldOffset(8)]
        private fixed byte _net[5];

        /// <summary> Offset 13, Date2 dat; </summary>
        [FieldOffset(13)]
        private Date2 _dat;

        /// <summary> Offset 16, ushort cac; </summary>
        [FieldOffset(16)]
        private ushort _cac;

        /// <summary> Offset 18, char vat[5]; </summary>
        [FieldOffset(18)]
        private fixed byte _vat[5];

        /// <summary> Offset 23, byte sp1[2]; </summary>
        [FieldOffset(23)]
        private fixed byte _sp1[2];

        /// <summary> Offset 25, char bno[2]; </summary>
        [FieldOffset(25)]
        private fixed byte _bno[2];

        /// <summary> Offset 27, Date2 intdt; </summary>
        [FieldOffset(27)]
        private Date2 _intdt;

        /// <summary> Offset 30, byte sp2; </summary>
        [FieldOffset(30)]
        private byte _sp2;

        /// <summary> Offset 31, char ccc[5]; </summary>
        [FieldOffset(31)]
        private fixed byte _ccc[5];

        /// <summary> Offset 36, char des[15]; </summary>
        [FieldOffset(36)]
        private fixed byte _des[15];

        /// <summary> Offset 51, char xrt[4]; </summary>
        [FieldOffset(51)]
        private fixed byte _xrt[4];

        /// <summary> Offset 55, byte sp3; </summary>
        [FieldOffset(55)]
        private byte _sp3;

        /// <summary> Offset 56, char cos[5]; </summary>
        [FieldOffset(56)]
        private fixed byte _cos[5];

        /// <summary> Offset 61, char dpd; </summary>
        [FieldOffset(61)]
        private byte _dpd;

        /// <summary> Offset 62, char due; </summary>
        [FieldOffset(62)]
        private byte _due;

        /// <summary> Offset 63, unsigned char flg; </summary>
        [FieldOffset(63)]
        private byte _flg;

        /// <summary> Offset 64, uint cusac; </summary>
        [FieldOffset(64)]
        private uint _cusac;

        /// <summary> Offset 68, uint brac; </summary>
        [FieldOffset(68)]
        private uint _brac;

        /// <summary> Offset 72, uint tuid; </summary>
        [FieldOffset(72)]
        private uint _tuid;

        /// <summary> Offset 76, Clock tclk; </summary>
        [FieldOffset(76)]
        private Clock _tclk;

        /// <summary> Offset 83, uint org_doc_uid; </summary>
        [FieldOffset(83)]
        private uint _org_doc_uid;

        /// <summary> Offset 87, uint pad_tuid; </summary>
        [FieldOffset(87)]
        private uint _pad_tuid;

        /// <summary> Offset 91, char sp4[12]; </summary>
        [FieldOffset(91)]
        private fixed byte _sp4[12];

        /// <summary> Offset 103, Date2 cdt; </summary>
        [FieldOffset(103)]
        private Date2 _cdt;

        /// <summary> Offset 106, char bsp[5]; </summary>
        [FieldOffset(106)]
        private fixed byte _bsp[5];

        /// <summary> Offset 111, char ava[5]; </summary>
        [FieldOffset(111)]
        private fixed byte _ava[5];

        /// <summary> Offset 116, ushort ban; </summary>
        [FieldOffset(116)]
        private ushort _ban;

        /// <summary> Offset 118, byte sdt; </summary>
        [FieldOffset(118)]
        private byte _sdt;

        /// <summary> Offset 119, char sda[5]; </summary>
        [FieldOffset(119)]
        private fixed byte _sda[5];

        /// <summary> Offset 124, uint ptrnt; </summary>
        [FieldOffset(124)]
        private uint _ptrnt;

        /// <summary>
        /// char doc[6];
        /// </summary>
        public Span<byte> Doc => MemoryMarshal.CreateSpan(ref _doc[0], 6);

        /// <summary>
        /// char typ;
        /// </summary>
        public byte Typ
        {
            get
            {
                // typ is a single char in the native record, exposed as a raw byte with no
                // character conversion. Its value is whatever byte native code stored.
                return _typ;
            }

            set
            {
                // The value is already a byte, so the cast does not truncate anything. The stored
                // byte is exactly what the caller passed.
                _typ = value;
            }
        }

        /// <summary>
        /// char osc;
        /// </summary>
        public byte Osc
        {
            get
            {
                // osc is a raw byte like typ. No encoding is applied on read or write.
                return _osc;
            }

            set
            {
                _osc = value;
            }
        }

        /// <summary>
        /// char net[5];
        /// </summary>
        public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net[0], 5);

        /// <summary>
        /// Date2 dat;
        /// </summary>
        public Date2 Dat
        {
            get
            {
                // Date2 sits at offset 13 and takes three bytes, up to cac at offset 16. Any
                // change to the size of Date2 would overlap cac and break the 128-byte layout
                // shared with native code.
                return _dat;
            }

            set
            {
                _dat = value;
            }
        }

        /// <summary>
        /// ushort cac;
        /// </summary>
        public ushort Cac
        {
            get
            {
                // cac starts at offset 16, which is even, but the struct uses explicit offsets
                // with no padding. The two bytes are read in host byte order, the same order
                // native code writes on the same machine.
                return _cac;
            }

            set
            {
                _cac = value;
            }
        }

        /// <summary>
        /// char vat[5];
        /// </summary>
        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat[0], 5);

        /// <summary>
        /// byte sp1[2];
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 2);

        /// <summary>
        /// char bno[2];
        /// </summary>
        public Span<byte> Bno => MemoryMarshal.CreateSpan(ref _bno[0], 2);

        /// <summary>
        /// Date2 intdt;
        /// </summary>
        public Date2 Intdt
        {
            get
            {
                // intdt fills offsets 27 to 29, between bno and sp2, and uses the same three-byte
                // Date2 layout as dat and cdt.
                return _intdt;
            }

            set
            {
                _intdt = value;
            }
        }

        /// <summary>
        /// byte sp2;
        /// </summary>
        public byte Sp2
        {
            get
            {
                // sp2 is a spare byte in the native record. It is exposed so the whole 128 bytes
                // can be copied back unchanged.
                return _sp2;
            }

            set
            {
                _sp2 = value;
            }
        }

        /// <summary>
        /// char ccc[5];
        /// </summary>
        public Span<byte> Ccc => MemoryMarshal.CreateSpan(ref _ccc[0], 5);

        /// <summary>
        /// char des[15];
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);

        /// <summary>
        /// char xrt[4];
        /// </summary>
        public Span<byte> Xrt => MemoryMarshal.CreateSpan(ref _xrt[0], 4);

        /// <summary>
        /// byte sp3;
        /// </summary>
        public byte Sp3
        {
            get
            {
                return _sp3;
            }

            set
            {
                _sp3 = value;
            }
        }

        /// <summary>
        /// char cos[5];
        /// </summary>
        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref _cos[0], 5);

        /// <summary>
        /// char dpd;
        /// </summary>
        public byte Dpd
        {
            get
            {
                // dpd and due are single raw bytes at offsets 61 and 62, directly before the flag
                // byte at 63.
                return _dpd;
            }

            set
            {
                _dpd = value;
            }
        }

        /// <summary>
        /// char due;
        /// </summary>
        public byte Due
        {
            get
            {
                return _due;
            }

            set
            {
                _due = value;
            }
        }

        /// <summary>
        /// unsigned char flg; 1=WITHOUT STOCK MOVEMENT, 2=PAYED OPERATION, 4=NO CREDIT CONTROL, 8=FOREIGN BILL, 16=LIVE BILL, 32=TRANSPORTATION 128=MARKED_FOR_DELETION
        /// </summary>
        public bool Flg_0 // 1=WITHOUTSTOCKMOVEMENT
        {
            get
            {
                // Bit 1 is the lowest bit of flg. Only bits 1, 2, 4, 8, 16, 32 and 128 have
                // properties here, so bit 64 is never read or written through this struct and
                // keeps whatever value native code stored.
                return Bit.IsSet(_flg, 1L);
            }

            set
            {
                // Each flag setter should change only its own bit of flg, leaving the other six
                // flags as they were. For example, with flg = 0x82 (paid and marked for deletion),
                // setting this flag to true should give 0x83.
                Bit.Set(ref _flg, 1L, value);
            }
        }

        /// <summary>
        /// unsigned char flg; 1=WITHOUT STOCK MOVEMENT, 2=PAYED OPERATION, 4=NO CREDIT CONTROL, 8=FOREIGN BILL, 16=LIVE BILL, 32=TRANSPORTATION 128=MARKED_FOR_DELETION
        /// </summary>
        public bool Flg_1 // 2=PAYEDOPERATION
        {
            get
            {
                return Bit.IsSet(_flg, 2L);
            }

            set
            {
                Bit.Set(ref _flg, 2L, value);
            }
        }

        /// <summary>
        /// unsigned char flg; 1=WITHOUT STOCK MOVEMENT, 2=PAYED OPERATION, 4=NO CREDIT CONTROL, 8=FOREIGN BILL, 16=LIVE BILL, 32=TRANSPORTATION 128=MARKED_FOR_DELETION
        /// </summary>
        public bool Flg_2 // 4=NOCREDITCONTROL
        {
            get
            {
                return Bit.IsSet(_flg, 4L);
            }

            set
            {
                Bit.Set(ref _flg, 4L, value);
            }
        }

        /// <summary>
        /// unsigned char flg; 1=WITHOUT STOCK MOVEMENT, 2=PAYED OPERATION, 4=NO CREDIT CONTROL, 8=FOREIGN BILL, 16=LIVE BILL, 32=TRANSPORTATION 128=MARKED_FOR_DELETION
        /// </summary>
        public bool Flg_3 // 8=FOREIGNBILL
        {
            get
            {
                return Bit.IsSet(_flg, 8L);
            }

            set
            {
                Bit.Set(ref _flg, 8L, value);
            }
        }

        /// <summary>
        /// unsigned char flg; 1=WITHOUT STOCK MOVEMENT, 2=PAYED OPERATION, 4=NO CREDIT CONTROL, 8=FOREIGN BILL, 16=LIVE BILL, 32=TRANSPORTATION 128=MARKED_FOR_DELETION
        /// </summary>
        public bool Flg_4 // 16=LIVEBILL
        {
            get
            {
                return Bit.IsSet(_flg, 16L);
            }

            set
            {
                Bit.Set(ref _flg, 16L, value);
            }
        }

        /// <summary>
        /// unsigned char flg; 1=WITHOUT STOCK MOVEMENT, 2=PAYED OPERATION, 4=NO CREDIT CONTROL, 8=FOREIGN BILL, 16=LIVE BILL, 32=TRANSPORTATION 128=MARKED_FOR_DELETION
        /// </summary>
        public bool Flg_5 // 32=TRANSPORTATION
        {
            get
            {
                return Bit.IsSet(_flg, 32L);
            }

            set
            {
                Bit.Set(ref _flg, 32L, value);
            }
        }

        /// <summary>
        /// unsigned char flg; 1=WITHOUT STOCK MOVEMENT, 2=PAYED OPERATION, 4=NO CREDIT CONTROL, 8=FOREIGN BILL, 16=LIVE BILL, 32=TRANSPORTATION 128=MARKED_FOR_DELETION
        /// </summary>
        public bool Flg_7 // 128=MARKEDFORDELETION
        {
            get
            {
                // 128 is the top bit of the unsigned char. It has no sign meaning here, because
                // _flg is a byte and is never widened to a signed type.
                return Bit.IsSet(_flg, 128L);
            }

            set
            {
                // Marking for deletion only changes this bit. The record's other fields stay in
                // place for native code to read.
                Bit.Set(ref _flg, 128L, value);
            }
        }

        /// <summary>
        /// uint cusac;
        /// </summary>
        public uint Cusac
        {
            get
            {
                // cusac at offset 64 is the first four-byte-aligned field. The uints before it are
                // packed to the byte by FieldOffset, not by natural alignment.
                return _cusac;
            }

            set
            {
                _cusac = value;
            }
        }

        /// <summary>
        /// uint brac;
        /// </summary>
        public uint Brac
        {
            get
            {
                // brac is a four-byte account number stored in host byte order, directly after
                // cusac.
                return _brac;
            }

            set
            {
                _brac = value;
            }
        }

        /// <summary>
        /// uint tuid;
        /// </summary>
        public uint Tuid
        {
            get
            {
                // tuid at offset 72 is followed at once by the seven-byte Clock tclk.
                return _tuid;
            }

            set
            {
                _tuid = value;
            }
        }

        /// <summary>
        /// Clock tclk;
        /// </summary>
        public Clock Tclk
        {
            get
            {
                // Clock takes seven bytes, from offset 76 up to org_doc_uid at 83. Its size must
                // stay at seven, or the uints that follow would shift away from the native
                // offsets.
                return _tclk;
            }

            set
            {
                _tclk = value;
            }
        }

        /// <summary>
        /// uint org_doc_uid;
        /// </summary>
        public uint Org_doc_uid
        {
            get
            {
                // org_doc_uid starts at the odd offset 83, so it is read unaligned. This works
                // because the field is accessed through the explicit layout, with no
                // reinterpretation of pointers.
                return _org_doc_uid;
            }

            set
            {
                _org_doc_uid = value;
            }
        }

        /// <summary>
        /// uint pad_tuid;
        /// </summary>
        public uint Pad_tuid
        {
            get
            {
                // pad_tuid occupies offsets 87 to 90, directly before the twelve spare bytes of
                // sp4 at 91.
                return _pad_tuid;
            }

            set
            {
                _pad_tuid = value;
            }
        }

        /// <summary>
        /// char sp4[12];
        /// </summary>
        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4[0], 12);

        /// <summary>
        /// Date2 cdt;
        /// </summary>
        public Date2 Cdt
        {
            get
            {
                // cdt is a third Date2, at offsets 103 to 105, placed after the spare block and
                // before bsp.
                return _cdt;
            }

            set
            {
                _cdt = value;
            }
        }

        /// <summary>
        /// char bsp[5];
        /// </summary>
        public Span<byte> Bsp => MemoryMarshal.CreateSpan(ref _bsp[0], 5);

        /// <summary>
        /// char ava[5];
        /// </summary>
        public Span<byte> Ava => MemoryMarshal.CreateSpan(ref _ava[0], 5);

        /// <summary>
        /// ushort ban;
        /// </summary>
        public ushort Ban
        {
            get
            {
                // ban at offset 116 is a ushort read in host byte order, like cac.
                return _ban;
            }

            set
            {
                _ban = value;
            }
        }

        /// <summary>
        /// byte sdt;
        /// </summary>
        public byte Sdt
        {
            get
            {
                // sdt is a single byte at offset 118. It is kept separate from the five-byte sda
                // that follows at 119.
                return _sdt;
            }

            set
            {
                _sdt = value;
            }
        }

        /// <summary>
        /// char sda[5];
        /// </summary>
        public Span<byte> Sda => MemoryMarshal.CreateSpan(ref _sda[0], 5);

        /// <summary>
        /// uint ptrnt;
        /// </summary>
        public uint Ptrnt
        {
            get
            {
                // ptrnt is the last field, covering offsets 124 to 127. It ends exactly at the
                // declared Size of 128, so no bytes are added after it.
                return _ptrnt;
            }

            set
            {
                _ptrnt = value;
            }
        }
    }
}
