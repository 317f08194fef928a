/*
 * Overlays a fixed 512-byte record with named, typed views, so callers can read and write each
 * item in place by its byte offset. Fixed byte buffers hold text and packed values and are exposed
 * as spans over the struct's own memory. Single bytes, dates and integers are exposed as plain
 * get/set properties, and the byte at offset 71 is split into eight independent flags through the
 * Bit helper. Each field begins where the previous one ends, and the spare buffer at the end
 * brings the total to exactly the declared size. Nothing here converts or checks the contents.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Provides access to the native TXAC-STT0 data structure.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)] 
    internal unsafe struct TXAC_STT0
    {
        // Access the fields of the native structure.
        [FieldOffset(0)] private fixed byte _stkref[10];
        /// <summary>
        /// Offsets follow by adding sizes: Stkref fills bytes 0 to 9, so this 30-byte buffer starts
        /// at 10 and the next one at 10 + 30 = 40.
        /// </summary>
        [FieldOffset(10)] private fixed byte _stkdl1[30];
        [FieldOffset(40)] private fixed byte _stkdl2[30];
        /// <summary>
        /// Single bytes are stored raw; callers decide what each value means.
        /// </summary>
        [FieldOffset(70)] private byte _typ;
        /// <summary>
        /// This flag byte is read and written only through Fb1_0 to Fb1_7. Each of those owns one
        /// mask from 1 up to 128, so setting one flag leaves the other seven bits untouched.
        /// </summary>
        [FieldOffset(71)] private byte _fb1;
        [FieldOffset(72)] private fixed byte _serial[30];
        /// <summary>
        /// The offsets leave three bytes for each Date2: Dtc starts at 102 and Dtm at 105, and Scd
        /// follows at 108.
        /// </summary>
        [FieldOffset(102)] private Date2 _dtc;
        [FieldOffset(105)] private Date2 _dtm;
        [FieldOffset(108)] private byte _scd;
        [FieldOffset(109)] private fixed byte _des[30];
        [FieldOffset(139)] private fixed byte _adi[30];
        [FieldOffset(169)] private byte _wnm;
        [FieldOffset(170)] private byte _ynm;
        /// <summary>
        /// Six-byte buffer at 171 to 176, so Rdt begins at 177.
        /// </summary>
        [FieldOffset(171)] private fixed byte _rno[6];
        [FieldOffset(177)] private Date2 _rdt;
        [FieldOffset(180)] private byte _rtt;
        [FieldOffset(181)] private fixed byte _rqty[5];
        [FieldOffset(186)] private byte _rloc;
        [FieldOffset(187)] private byte _sln;
        /// <summary>
        /// This UInt32 at 188 is not four-byte aligned, which explicit layout permits; its value is
        /// read in the host's byte order.
        /// </summary>
        [FieldOffset(188)] private UInt32 _sno;
        [FieldOffset(192)] private fixed byte _snm[30];
        [FieldOffset(222)] private fixed byte _ono[6];
        [FieldOffset(228)] private Date2 _odt;
        [FieldOffset(231)] private fixed byte _rcost[5];
        [FieldOffset(236)] private byte _rstat;
        [FieldOffset(237)] private fixed byte _cqty[5];
        [FieldOffset(242)] private byte _cloc;
        [FieldOffset(243)] private fixed byte _trfref[6];
        [FieldOffset(249)] private Date2 _trfdat;
        [FieldOffset(252)] private byte _trfloc;
        [FieldOffset(253)] private fixed byte _trfqty[5];
        [FieldOffset(258)] private fixed byte _ino[6];
        [FieldOffset(264)] private Date2 _idt;
        [FieldOffset(267)] private byte _itt;
        [FieldOffset(268)] private fixed byte _iqty[5];
        [FieldOffset(273)] private byte _iloc;
        /// <summary>
        /// Cln, Cno and Cnm repeat the shape of Sln, Sno and Snm at 187, 188 and 192: a byte, a
        /// four-byte integer and a 30-byte buffer.
        /// </summary>
        [FieldOffset(274)] private byte _cln;
        [FieldOffset(275)] private UInt32 _cno;
        [FieldOffset(279)] private fixed byte _cnm[30];
        [FieldOffset(309)] private fixed byte _ival[5];
        [FieldOffset(314)] private byte _istat;
        [FieldOffset(315)] private fixed byte _opw[6];
        /// <summary>
        /// Two-byte integer at 321 and 322, so Jno begins at 323.
        /// </summary>
        [FieldOffset(321)] private UInt16 _bseq;
        [FieldOffset(323)] private fixed byte _jno[10];
        [FieldOffset(333)] private fixed byte _xqres[5];
        /// <summary>
        /// Three consecutive four-byte integers fill bytes 338 to 349, and Iretq follows at 350.
        /// </summary>
        [FieldOffset(338)] private UInt32 _ouid;
        [FieldOffset(342)] private UInt32 _ruid;
        [FieldOffset(346)] private UInt32 _iuid;
        [FieldOffset(350)] private fixed byte _iretq[5];
        [FieldOffset(355)] private Date2 _wsd;
        [FieldOffset(358)] private Date2 _wed;
        [FieldOffset(361)] private Date2 _bbd;
        [FieldOffset(364)] private Date2 _xlcstktk;
        [FieldOffset(367)] private fixed byte _ser2[30];
        [FieldOffset(397)] private fixed byte _ser3[60];
        /// <summary>
        /// Spare bytes that close the record: 457 + 55 = 512, matching the Size on the struct. A
        /// new field must be carved out of this buffer to keep every existing offset and the total
        /// size.
        /// </summary>
        [FieldOffset(457)] private fixed byte _sp1[55];

        // Define top-level data elements.
        public Span<byte> Stkref => MemoryMarshal.CreateSpan(ref _stkref[0], 10);
        /// <summary>
        /// Each span is a view over the struct's own bytes, not a copy. Writing through it changes
        /// the record, but if the property is called on a copy of the struct, only that copy
        /// changes. The span's length equals the buffer size, so indexing past the field throws
        /// instead of spilling into the next one.
        /// </summary>
        public Span<byte> Stkdl1 => MemoryMarshal.CreateSpan(ref _stkdl1[0], 30);
        public Span<byte> Stkdl2 => MemoryMarshal.CreateSpan(ref _stkdl2[0], 30);
        public byte Typ { get => _typ; set => _typ = value; }

        /// <summary>
        /// debit
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1L); set => Bit.Set(ref _fb1, 1L, value); }

        /// <summary>
        /// credit
        /// </summary>
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 2L); set => Bit.Set(ref _fb1, 2L, value); }

        /// <summary>
        /// basic amt
        /// </summary>
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 4L); set => Bit.Set(ref _fb1, 4L, value); }

        /// <summary>
        /// invoice db
        /// </summary>
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 8L); set => Bit.Set(ref _fb1, 8L, value); }

        /// <summary>
        /// raw materials acc based on orders
        /// </summary>
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 16L); set => Bit.Set(ref _fb1, 16L, value); }

        /// <summary>
        /// inventory on customer account - based on deliveries; only if Index_0#x 1028
        /// </summary>
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 32L); set => Bit.Set(ref _fb1, 32L, value); }

        /// <summary>
        /// ad hoc accounting
        /// </summary>
        public bool Fb1_6 { get => Bit.IsSet(_fb1, 64L); set => Bit.Set(ref _fb1, 64L, value); }

        /// <summary>
        /// auto toll handling account
        /// </summary>
        public bool Fb1_7 { get => Bit.IsSet(_fb1, 128L); set => Bit.Set(ref _fb1, 128L, value); }
        public Span<byte> Serial => MemoryMarshal.CreateSpan(ref _serial[0], 30);
        public Date2 Dtc { get => _dtc; set => _dtc = value; }
        public Date2 Dtm { get => _dtm; set => _dtm = value; }
        /// <summary>
        /// Byte properties accept any value from 0 to 255 with no range check.
        /// </summary>
        public byte Scd { get => _scd; set => _scd = value; }
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);
        public Span<byte> Adi => MemoryMarshal.CreateSpan(ref _adi[0], 30);
        /// <summary>
        /// Wnm and Ynm are adjacent single bytes at 169 and 170, ahead of Rno at 171.
        /// </summary>
        public byte Wnm { get => _wnm; set => _wnm = value; }
        public byte Ynm { get => _ynm; set => _ynm = value; }
        public Span<byte> Rno => MemoryMarshal.CreateSpan(ref _rno[0], 6);
        public Date2 Rdt { get => _rdt; set => _rdt = value; }
        public byte Rtt { get => _rtt; set => _rtt = value; }
        public Span<byte> Rqty => MemoryMarshal.CreateSpan(ref _rqty[0], 5);
        public byte Rloc { get => _rloc; set => _rloc = value; }
        public byte Sln { get => _sln; set => _sln = value; }
        public UInt32 Sno { get => _sno; set => _sno = value; }
        public Span<byte> Snm => MemoryMarshal.CreateSpan(ref _snm[0], 30);
        public Span<byte> Ono => MemoryMarshal.CreateSpan(ref _ono[0], 6);
        public Date2 Odt { get => _odt; set => _odt = value; }
        public Span<byte> Rcost => MemoryMarshal.CreateSpan(ref _rcost[0], 5);
        public byte Rstat { get => _rstat; set => _rstat = value; }
        public Span<byte> Cqty => MemoryMarshal.CreateSpan(ref _cqty[0], 5);
        public byte Cloc { get => _cloc; set => _cloc = value; }
        public Span<byte> Trfref => MemoryMarshal.CreateSpan(ref _trfref[0], 6);
        public Date2 Trfdat { get => _trfdat; set => _trfdat = value; }
        public byte Trfloc { get => _trfloc; set => _trfloc = value; }
        public Span<byte> Trfqty => MemoryMarshal.CreateSpan(ref _trfqty[0], 5);
        public Span<byte> Ino => MemoryMarshal.CreateSpan(ref _ino[0], 6);
        public Date2 Idt { get => _idt; set => _idt = value; }
        public byte Itt { get => _itt; set => _itt = value; }
        public Span<byte> Iqty => MemoryMarshal.CreateSpan(ref _iqty[0], 5);
        public byte Iloc { get => _iloc; set => _iloc = value; }
        public byte Cln { get => _cln; set => _cln = value; }
        public UInt32 Cno { get => _cno; set => _cno = value; }
        public Span<byte> Cnm => MemoryMarshal.CreateSpan(ref _cnm[0], 30);
        public Span<byte> Ival => MemoryMarshal.CreateSpan(ref _ival[0], 5);
        public byte Istat { get => _istat; set => _istat = value; }
        public Span<byte> Opw => MemoryMarshal.CreateSpan(ref _opw[0], 6);
        /// <summary>
        /// Bseq holds 0 to 65535; assigning a larger number needs an explicit cast, which drops the
        /// high bits.
        /// </summary>
        public UInt16 Bseq { get => _bseq; set => _bseq = value; }
        public Span<byte> Jno => MemoryMarshal.CreateSpan(ref _jno[0], 10);
        public Span<byte> Xqres => MemoryMarshal.CreateSpan(ref _xqres[0], 5);
        /// <summary>
        /// Integer properties return the number exactly as stored, with no offset or scaling
        /// applied.
        /// </summary>
        public UInt32 Ouid { get => _ouid; set => _ouid = value; }
        public UInt32 Ruid { get => _ruid; set => _ruid = value; }
        public UInt32 Iuid { get => _iuid; set => _iuid = value; }
        public Span<byte> Iretq => MemoryMarshal.CreateSpan(ref _iretq[0], 5);
        public Date2 Wsd { get => _wsd; set => _wsd = value; }
        public Date2 Wed { get => _wed; set => _wed = value; }
        public Date2 Bbd { get => _bbd; set => _bbd = value; }
        public Date2 Xlcstktk { get => _xlcstktk; set => _xlcstktk = value; }
        public Span<byte> Ser2 => MemoryMarshal.CreateSpan(ref _ser2[0], 30);
        /// <summary>
        /// Ser3 is the only 60-byte buffer, twice the width of Serial and Ser2.
        /// </summary>
        public Span<byte> Ser3 => MemoryMarshal.CreateSpan(ref _ser3[0], 60);
        /// <summary>
        /// Sp1 is exposed like any other buffer, so callers can read or fill the spare bytes
        /// directly.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 55);
    }
}
