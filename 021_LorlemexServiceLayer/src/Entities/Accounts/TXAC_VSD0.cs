/*
 * Lays one fixed 1024-byte row record over a single struct, so a row buffer can be read and edited
 * field by field without a separate parsing step. Each field has a hard-coded byte offset, and the
 * fixed-size fields are packed back to back. Single-byte and integer fields are wrapped by plain
 * get/set properties. Each fixed byte array is exposed as a Span that aliases the struct's own
 * storage. Each of the fourteen flag bytes is split into eight boolean properties, one per bit,
 * through the Bit helper's IsSet and Set calls. Nothing here converts text, byte order or dates,
 * so callers handle those rules.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{   
    /// <summary>Table 'db.txac.vsd0'.</summary>
    /// <remarks>
    /// Implements unmanaged struct with the in-memory layout of one row of the<br />'db.txac.vsd0'.
    /// </remarks>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_VSD0
    {
        /// <summary>
        /// Offset 0 starts the row. Because the layout is Explicit, the runtime neither reorders
        /// nor pads these fields, so the offsets written here are the row format itself and must
        /// only change together with the stored data. Integers wider than one byte are read and
        /// written in the host's native byte order, because the struct's memory is used as it is.
        /// </summary>
        [FieldOffset(0)]
        private byte _typ; // RECORD TYPE (1-150=NORM-CUS,151-200=TRD-CUS,201=CAT,202=GRP,203=STK,204=PRICE-SET
        // 205=IP-DEF,206=COST-GRP,207=NOM-PNL,208-209=NOM,210=SHORT-STK,211=CUS-ORD PROCESS,212=BACK-CUS
        // 213=SUPP-BAR,214=SUPP-CON,215=SUPP-FRA,216=SUPP-GEN,217=SUPP-ORD,218=SUPP-TRIT,219=EMP-DEF,220=NOM-DEF
        // 221=DESP-DEF,222=DEP-DEF,223=BAN-DEF,230=LINK,240=SETOPT,241=LOCATION,242=DOC-FORMAT,243=DOC-DEF,246=SYSTEM
        // 247=PRICE-REF,248=BSNAME,249=FRANCHISE,250=PAND-DEFS,251=HISTORY-BUFLINE,252=DETAIL-BUFLINE
        // 253=PST-NOM-TABLE,254=PST-CUS-TABLE,255=PST-STK-TABLE,)

        public byte Typ
        {
            // Typ is a plain byte with no range check, so any value from 0 to 255 is stored as
            // given. That includes values the list above does not name, such as 0, 224 to 229 or
            // 244.
            get => _typ;
            set => _typ = value;
        }

        /// <summary>
        /// _url fills bytes 1 to 50, and the next field starts at 1 + 50 = 51. Fixed buffers need
        /// the struct's unsafe modifier, and indexing them is not bounds-checked. The 50 in the
        /// declaration and the 50 passed to CreateSpan below must therefore always be equal. A
        /// larger span length would reach into the fields that follow.
        /// </summary>
        [FieldOffset(1)]
        private fixed byte _url[50]; // URL 

        /// <summary>
        /// The span points straight at this instance's bytes, so writing through it changes the row
        /// in place and no copy is made. A span taken from a local copy of the struct edits only
        /// that copy. A span must not be kept longer than the instance it came from lives. Unlike
        /// the fixed buffer, the span is bounds-checked: index 50 or a 60-byte CopyTo throws
        /// instead of touching _des.
        /// </summary>
        public Span<byte> Url => MemoryMarshal.CreateSpan(ref _url[0], 50);

        [FieldOffset(51)]
        private fixed byte _des[50]; // Account Settings

        /// <summary>
        /// Des, like every byte-span property here, hands back raw bytes with no encoding,
        /// terminator or padding rule applied. A caller who writes text shorter than 50 bytes
        /// decides what fills the unused tail, and a reader must know that same convention.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 50);

        [FieldOffset(101)]
        private fixed byte _osrc[50]; // DB OSRC 

        public Span<byte> Osrc => MemoryMarshal.CreateSpan(ref _osrc[0], 50);

        [FieldOffset(151)]
        private fixed byte _ouid[50]; // DB OUID 

        public Span<byte> Ouid => MemoryMarshal.CreateSpan(ref _ouid[0], 50);

        [FieldOffset(201)]
        private fixed byte _opas[50]; // DB OPAS 

        public Span<byte> Opas => MemoryMarshal.CreateSpan(ref _opas[0], 50);

        /// <summary>
        /// _fsrv, _fuid and _fpas use the same 50-byte pattern at offsets 251, 301 and 351. They
        /// carry no note of their own, and their spans behave exactly like Url's.
        /// </summary>
        [FieldOffset(251)]
        private fixed byte _fsrv[50];

        public Span<byte> Fsrv => MemoryMarshal.CreateSpan(ref _fsrv[0], 50);

        [FieldOffset(301)]
        private fixed byte _fuid[50];

        public Span<byte> Fuid => MemoryMarshal.CreateSpan(ref _fuid[0], 50);

        [FieldOffset(351)]
        private fixed byte _fpas[50];

        public Span<byte> Fpas => MemoryMarshal.CreateSpan(ref _fpas[0], 50);

        [FieldOffset(401)]
        private fixed byte _aconfs[50]; // ACCESS CONFIGURATIONS 

        public Span<byte> Aconfs => MemoryMarshal.CreateSpan(ref _aconfs[0], 50);

        [FieldOffset(451)]
        private fixed byte _sfrm[50]; // SERVER BACKUP PATH 

        public Span<byte> Sfrm => MemoryMarshal.CreateSpan(ref _sfrm[0], 50);

        /// <summary>
        /// _ofrm is the last of eleven back-to-back 50-byte buffers that begin at offset 1. The run
        /// covers 1 + 11 × 50 = 551 bytes' worth of offsets, so _lebg starts exactly at 551.
        /// Changing any one of these widths shifts every field after it.
        /// </summary>
        [FieldOffset(501)]
        private fixed byte _ofrm[50]; // OLD BACKUP PATH 

        public Span<byte> Ofrm => MemoryMarshal.CreateSpan(ref _ofrm[0], 50);

        /// <summary>
        /// _lebg and _uebg are unsigned 16-bit values at 551 and 553, each holding 0 to 65535. The
        /// two setters are independent: storing one never adjusts or checks the other, so any
        /// ordering between the low and high limits is kept only by callers.
        /// </summary>
        [FieldOffset(551)]
        private ushort _lebg; // EBG LOW LIMIT 

        public ushort Lebg
        {
            get => _lebg;
            set => _lebg = value;
        }

        [FieldOffset(553)]
        private ushort _uebg; // EBG HIGH LIMIT

        public ushort Uebg
        {
            get => _uebg;
            set => _uebg = value;
        }

        /// <summary>
        /// _pol is one byte, so its range is 0 to 255. It sits at 555, right after _uebg's two
        /// bytes at 553 and 554.
        /// </summary>
        [FieldOffset(555)]
        private byte _pol; // EBG POLLING FREQUENCY

        public byte Pol
        {
            get => _pol;
            set => _pol = value;
        }

        /// <summary>
        /// _acmail covers 556 to 605 and _ermail covers 606 to 655. _ccg therefore begins at 656 =
        /// 606 + 50.
        /// </summary>
        [FieldOffset(556)]
        private fixed byte _acmail[50]; // ACCT MAILER USERID

        public Span<byte> Acmail => MemoryMarshal.CreateSpan(ref _acmail[0], 50);

        [FieldOffset(606)]
        private fixed byte _ermail[50]; // ERROR MAILER USERID 

        public Span<byte> Ermail => MemoryMarshal.CreateSpan(ref _ermail[0], 50);

        /// <summary>
        /// _ccg is a 16-bit value at 656 and 657. Offset 656 is even, but many other 16-bit and
        /// 32-bit fields in this row start at odd offsets; explicit layout allows that.
        /// </summary>
        [FieldOffset(656)]
        private ushort _ccg; // COMPANY COST GROUP

        public ushort Ccg
        {
            get => _ccg;
            set => _ccg = value;
        }

        [FieldOffset(658)]
        private byte _loc; // CURRENT LOCATION

        public byte Loc
        {
            get => _loc;
            set => _loc = value;
        }

        /// <summary>
        /// _flg at 659 packs eight independent booleans into one byte. Bit n, counting the least
        /// significant as 0, is read and written only through the property named Flg_n.
        /// </summary>
        [FieldOffset(659)]
        private byte _flg; // FLAGS

        public bool Flg_0
        {
            // Flg_0 uses mask 0b1 = 1, and each following property shifts the mask left by one
            // place. For example, Flg_5 uses 0b100000 = 32, and Flg_7 uses 0b10000000 = 128, the
            // top bit. The masks are long literals, but none exceeds 128, so each stays inside the
            // byte.
            get => Bit.IsSet(_flg, 0b1L);
            // The field is passed by ref, so Bit.Set writes into this instance's own flag byte.
            // Calling the setter on a copy of the struct changes only that copy.
            set => Bit.Set(ref _flg, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg_1
        {
            get => Bit.IsSet(_flg, 0b10L);
            set => Bit.Set(ref _flg, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg_2
        {
            get => Bit.IsSet(_flg, 0b100L);
            set => Bit.Set(ref _flg, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg_3
        {
            get => Bit.IsSet(_flg, 0b1000L);
            set => Bit.Set(ref _flg, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg_4
        {
            get => Bit.IsSet(_flg, 0b10000L);
            set => Bit.Set(ref _flg, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg_5
        {
            get => Bit.IsSet(_flg, 0b100000L);
            set => Bit.Set(ref _flg, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg_6
        {
            get => Bit.IsSet(_flg, 0b1000000L);
            set => Bit.Set(ref _flg, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg_7
        {
            get => Bit.IsSet(_flg, 0b10000000L);
            set => Bit.Set(ref _flg, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        /// <summary>
        /// _upload begins at 660 and the next field begins at 667, so the layout leaves seven bytes
        /// for the Clock value. A Clock wider than seven bytes would overlap _cosp and the fields
        /// after it.
        /// </summary>
        [FieldOffset(660)]
        private Clock _upload; // UPLOAD DATE & TIME

        public Clock Upload
        {
            get => _upload;
            set => _upload = value;
        }

        /// <summary>
        /// _cosp, _lpgc and _upgc are three two-byte buffers at 667, 669 and 671. Each ends where
        /// the next begins, and together they stop at 673, where _upmail starts.
        /// </summary>
        [FieldOffset(667)]
        private fixed byte _cosp[2]; // COUNTRY OF SUPPLY

        /// <summary>
        /// This span is exactly two bytes long. Copying a three-byte code into it throws, rather
        /// than writing its third byte into _lpgc.
        /// </summary>
        public Span<byte> Cosp => MemoryMarshal.CreateSpan(ref _cosp[0], 2);

        [FieldOffset(669)]
        private fixed byte _lpgc[2]; // LIVE IPG COUNTRY

        public Span<byte> Lpgc => MemoryMarshal.CreateSpan(ref _lpgc[0], 2);

        [FieldOffset(671)]
        private fixed byte _upgc[2]; // UNIPAY CURRENCY

        public Span<byte> Upgc => MemoryMarshal.CreateSpan(ref _upgc[0], 2);

        /// <summary>
        /// _upmail fills 673 to 722. The single byte _cusl follows at 723.
        /// </summary>
        [FieldOffset(673)]
        private fixed byte _upmail[50]; // UPLOADER MAILER USERID

        public Span<byte> Upmail => MemoryMarshal.CreateSpan(ref _upmail[0], 50);

        [FieldOffset(723)]
        private byte _cusl; // COMPANY CONTROL SITE LOCATION

        public byte Cusl
        {
            get => _cusl;
            set => _cusl = value;
        }

        /// <summary>
        /// _dbatch holds two raw bytes at 724 and 725. It is followed by the 50-byte _odb at 726 to
        /// 775 and the single byte _dloc at 776.
        /// </summary>
        [FieldOffset(724)]
        private fixed byte _dbatch[2]; // DEFAULT BATCH CONTROL TYPE

        public Span<byte> Dbatch => MemoryMarshal.CreateSpan(ref _dbatch[0], 2);

        [FieldOffset(726)]
        private fixed byte _odb[50]; // OMNIPAY DB NAME 

        public Span<byte> Odb => MemoryMarshal.CreateSpan(ref _odb[0], 50);

        [FieldOffset(776)]
        private byte _dloc; // CREDIT/DEBIT CARD CONTROL SITE LOCATION

        public byte Dloc
        {
            get => _dloc;
            set => _dloc = value;
        }

        /// <summary>
        /// _flg2 at 777 uses the same one-bit-per-property scheme as _flg, from Flg2_0 with mask 1
        /// up to Flg2_7 with mask 128.
        /// </summary>
        [FieldOffset(777)]
        private byte _flg2; // FLAGS (2) 

        public bool Flg2_0
        {
            // Flg2_0 reads and writes bit 0 only. Whatever letter codes the note beside its setter
            // lists, this property itself can hold only set or clear.
            get => Bit.IsSet(_flg2, 0b1L);
            set => Bit.Set(ref _flg2, 0b1L, value); // VALUES: T=TWO TIER,S=SPLIT SALES & PURCHASE LEDGERS
        }

        public bool Flg2_1
        {
            get => Bit.IsSet(_flg2, 0b10L);
            set => Bit.Set(ref _flg2, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg2_2
        {
            get => Bit.IsSet(_flg2, 0b100L);
            set => Bit.Set(ref _flg2, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg2_3
        {
            get => Bit.IsSet(_flg2, 0b1000L);
            set => Bit.Set(ref _flg2, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg2_4
        {
            get => Bit.IsSet(_flg2, 0b10000L);
            set => Bit.Set(ref _flg2, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg2_5
        {
            get => Bit.IsSet(_flg2, 0b100000L);
            set => Bit.Set(ref _flg2, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg2_6
        {
            get => Bit.IsSet(_flg2, 0b1000000L);
            set => Bit.Set(ref _flg2, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg2_7
        {
            get => Bit.IsSet(_flg2, 0b10000000L);
            set => Bit.Set(ref _flg2, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(778)]
        private byte _discon; // DISPLAY SECONDARY CURRENCY

        public byte Discon
        {
            get => _discon;
            set => _discon = value;
        }

        /// <summary>
        /// _lic is twenty raw bytes at 779 to 798, and its span returns them unchanged with no
        /// decoding. The customer sort bytes start at 799 = 779 + 20.
        /// </summary>
        [FieldOffset(779)]
        private fixed byte _lic[20]; // ACCESS LICENSE KEY

        public Span<byte> Lic => MemoryMarshal.CreateSpan(ref _lic[0], 20);

        /// <summary>
        /// The six sort bytes from 799 to 804 come in adjacent base-and-override pairs. For
        /// example, Sort1 is at 799 and its override Sorto1 is at 800. Each is a plain byte with
        /// range 0 to 255.
        /// </summary>
        [FieldOffset(799)]
        private byte _sort1; // CUSTOMER SORT 1

        public byte Sort1
        {
            get => _sort1;
            set => _sort1 = value;
        }

        [FieldOffset(800)]
        private byte _sorto1; // CUSTOMER SORT OVERRIDE 1

        public byte Sorto1
        {
            get => _sorto1;
            set => _sorto1 = value;
        }

        [FieldOffset(801)]
        private byte _sort2; // CUSTOMER SORT 2

        public byte Sort2
        {
            get => _sort2;
            set => _sort2 = value;
        }

        [FieldOffset(802)]
        private byte _sorto2; // CUSTOMER SORT OVERRIDE 2

        public byte Sorto2
        {
            get => _sorto2;
            set => _sorto2 = value;
        }

        [FieldOffset(803)]
        private byte _sort3; // CUSTOMER SORT 3

        public byte Sort3
        {
            get => _sort3;
            set => _sort3 = value;
        }

        [FieldOffset(804)]
        private byte _sorto3; // CUSTOMER SORT OVERRIDE 3

        public byte Sorto3
        {
            get => _sorto3;
            set => _sorto3 = value;
        }

        /// <summary>
        /// _docosc, _amfmt and _cusosc are single bytes at 805, 806 and 807. They end just before
        /// the first 32-bit field at 808.
        /// </summary>
        [FieldOffset(805)]
        private byte _docosc; // AUTOMATIC COSTESTIMATING DOCUMENT

        public byte Docosc
        {
            get => _docosc;
            set => _docosc = value;
        }

        [FieldOffset(806)]
        private byte _amfmt; // AGED CREDITOR METHOD

        public byte Amfmt
        {
            get => _amfmt;
            set => _amfmt = value;
        }

        [FieldOffset(807)]
        private byte _cusosc; // CUSTOMER ON HOLD COSTESTIMATE SUSPENSION FREQUENCY

        public byte Cusosc
        {
            get => _cusosc;
            set => _cusosc = value;
        }

        /// <summary>
        /// Three unsigned 32-bit IDs sit at 808, 812 and 816, taking 12 bytes and ending where
        /// _flg3 begins at 820. Each can hold 0 to 4294967295 in host byte order. A larger number
        /// cannot be stored.
        /// </summary>
        [FieldOffset(808)]
        private uint _xsagepay_pm; // SAGEPAY COMPANY PAYPAL MERCHANT ID 

        public uint Xsagepay_pm
        {
            get => _xsagepay_pm;
            set => _xsagepay_pm = value;
        }

        [FieldOffset(812)]
        private uint _xpaypal_pm; // PAYPAL EBAY COMPANY MERCHANT ID 

        public uint Xpaypal_pm
        {
            get => _xpaypal_pm;
            set => _xpaypal_pm = value;
        }

        [FieldOffset(816)]
        private uint _xamazon_pm; // COMPANY PAYMENTS EXTENDED DATA 

        public uint Xamazon_pm
        {
            get => _xamazon_pm;
            set => _xamazon_pm = value;
        }

        /// <summary>
        /// _flg3, _flg4 and _flg5 are consecutive flag bytes at 820, 821 and 822. For example,
        /// Flg4_3 tests mask 0b1000 = 8 in the byte at 821.
        /// </summary>
        [FieldOffset(820)]
        private byte _flg3; // FLAGS (3)

        public bool Flg3_0
        {
            get => Bit.IsSet(_flg3, 0b1L);
            set => Bit.Set(ref _flg3, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg3_1
        {
            get => Bit.IsSet(_flg3, 0b10L);
            set => Bit.Set(ref _flg3, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg3_2
        {
            get => Bit.IsSet(_flg3, 0b100L);
            set => Bit.Set(ref _flg3, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg3_3
        {
            get => Bit.IsSet(_flg3, 0b1000L);
            set => Bit.Set(ref _flg3, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg3_4
        {
            get => Bit.IsSet(_flg3, 0b10000L);
            set => Bit.Set(ref _flg3, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg3_5
        {
            get => Bit.IsSet(_flg3, 0b100000L);
            set => Bit.Set(ref _flg3, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg3_6
        {
            get => Bit.IsSet(_flg3, 0b1000000L);
            set => Bit.Set(ref _flg3, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg3_7
        {
            get => Bit.IsSet(_flg3, 0b10000000L);
            set => Bit.Set(ref _flg3, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(821)]
        private byte _flg4; // FLAGS (4)

        public bool Flg4_0
        {
            get => Bit.IsSet(_flg4, 0b1L);
            set => Bit.Set(ref _flg4, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg4_1
        {
            get => Bit.IsSet(_flg4, 0b10L);
            set => Bit.Set(ref _flg4, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg4_2
        {
            get => Bit.IsSet(_flg4, 0b100L);
            set => Bit.Set(ref _flg4, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg4_3
        {
            get => Bit.IsSet(_flg4, 0b1000L);
            set => Bit.Set(ref _flg4, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg4_4
        {
            get => Bit.IsSet(_flg4, 0b10000L);
            set => Bit.Set(ref _flg4, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg4_5
        {
            get => Bit.IsSet(_flg4, 0b100000L);
            set => Bit.Set(ref _flg4, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg4_6
        {
            get => Bit.IsSet(_flg4, 0b1000000L);
            set => Bit.Set(ref _flg4, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg4_7
        {
            get => Bit.IsSet(_flg4, 0b10000000L);
            set => Bit.Set(ref _flg4, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(822)]
        private byte _flg5; // FLAGS (5)

        public bool Flg5_0
        {
            get => Bit.IsSet(_flg5, 0b1L);
            set => Bit.Set(ref _flg5, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg5_1
        {
            get => Bit.IsSet(_flg5, 0b10L);
            set => Bit.Set(ref _flg5, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg5_2
        {
            get => Bit.IsSet(_flg5, 0b100L);
            set => Bit.Set(ref _flg5, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg5_3
        {
            get => Bit.IsSet(_flg5, 0b1000L);
            set => Bit.Set(ref _flg5, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg5_4
        {
            get => Bit.IsSet(_flg5, 0b10000L);
            set => Bit.Set(ref _flg5, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg5_5
        {
            get => Bit.IsSet(_flg5, 0b100000L);
            set => Bit.Set(ref _flg5, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg5_6
        {
            get => Bit.IsSet(_flg5, 0b1000000L);
            set => Bit.Set(ref _flg5, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg5_7
        {
            get => Bit.IsSet(_flg5, 0b10000000L);
            set => Bit.Set(ref _flg5, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(823)]
        private byte _lnkdoc; // DOCUMENT AUTOMATIC LINKS

        public byte Lnkdoc
        {
            get => _lnkdoc;
            set => _lnkdoc = value;
        }

        /// <summary>
        /// _maxstk is a 16-bit count at 824 and 825. A value above 65535 does not fit: assigning
        /// 70000 needs a cast, and an unchecked cast keeps only the low 16 bits, so 70000 becomes
        /// 70000 − 65536 = 4464.
        /// </summary>
        [FieldOffset(824)]
        private ushort _maxstk; // MAXIMUM NUMBER OF STOCKS DISPLAYED ON TOOLBAR POPUPS

        public ushort Maxstk
        {
            get => _maxstk;
            set => _maxstk = value;
        }

        [FieldOffset(826)]
        private byte _addpos; // ADDRESS POSITION ON PRINTED DOCUMENT

        public byte Addpos
        {
            get => _addpos;
            set => _addpos = value;
        }

        [FieldOffset(827)]
        private byte _safetyl; // SAFETY LEVEL

        public byte Safetyl
        {
            get => _safetyl;
            set => _safetyl = value;
        }

        /// <summary>
        /// _flg6 at 828 follows the same per-bit scheme. It sits between the single bytes _safetyl
        /// at 827 and _navlnkp at 829.
        /// </summary>
        [FieldOffset(828)]
        private byte _flg6; // FLAGS (6)

        public bool Flg6_0
        {
            get => Bit.IsSet(_flg6, 0b1L);
            set => Bit.Set(ref _flg6, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg6_1
        {
            get => Bit.IsSet(_flg6, 0b10L);
            set => Bit.Set(ref _flg6, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg6_2
        {
            get => Bit.IsSet(_flg6, 0b100L);
            set => Bit.Set(ref _flg6, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg6_3
        {
            get => Bit.IsSet(_flg6, 0b1000L);
            set => Bit.Set(ref _flg6, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg6_4
        {
            get => Bit.IsSet(_flg6, 0b10000L);
            set => Bit.Set(ref _flg6, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg6_5
        {
            get => Bit.IsSet(_flg6, 0b100000L);
            set => Bit.Set(ref _flg6, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg6_6
        {
            get => Bit.IsSet(_flg6, 0b1000000L);
            set => Bit.Set(ref _flg6, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg6_7
        {
            get => Bit.IsSet(_flg6, 0b10000000L);
            set => Bit.Set(ref _flg6, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(829)]
        private byte _navlnkp; // NAVIGATION LINKBAR PROTOTYPING

        public byte Navlnkp
        {
            get => _navlnkp;
            set => _navlnkp = value;
        }

        [FieldOffset(830)]
        private byte _presp; // COMPANY PAYPAL RESPONSE OPTIONS

        public byte Presp
        {
            get => _presp;
            set => _presp = value;
        }

        [FieldOffset(831)]
        private byte _mulpn; // COMPANY PAYPAL NUMBER OF MULTPAYS

        public byte Mulpn
        {
            get => _mulpn;
            set => _mulpn = value;
        }

        /// <summary>
        /// Five 16-bit values sit back to back from 832 to 841: _maxres, _maxsrch, _maxgrp,
        /// _morehgt and _morewdt. Each is capped at 65535, and none is checked against the others.
        /// </summary>
        [FieldOffset(832)]
        private ushort _maxres; // MAXIMUM NUMBER OF STOCKS DISPLAYED ON SEARCH POPUPS

        public ushort Maxres
        {
            get => _maxres;
            set => _maxres = value;
        }

        [FieldOffset(834)]
        private ushort _maxsrch; // MAXIMUM NUMBER OF STOCKS SEARCHED ON SEARCH POPUPS

        public ushort Maxsrch
        {
            get => _maxsrch;
            set => _maxsrch = value;
        }

        [FieldOffset(836)]
        private ushort _maxgrp; // MAX GRP STOCK LEVELS DISPLAYED

        public ushort Maxgrp
        {
            get => _maxgrp;
            set => _maxgrp = value;
        }

        [FieldOffset(838)]
        private ushort _morehgt; // MORE IMAGES POPUP CAPTION HEIGHT (PIXELS)

        public ushort Morehgt
        {
            get => _morehgt;
            set => _morehgt = value;
        }

        [FieldOffset(840)]
        private ushort _morewdt; // MORE IMAGES POPUP CAPTION WIDTH (PIXELS)

        public ushort Morewdt
        {
            get => _morewdt;
            set => _morewdt = value;
        }

        [FieldOffset(842)]
        private byte _tblspac; // TABLE CELL SPACING

        public byte Tblspac
        {
            get => _tblspac;
            set => _tblspac = value;
        }

        /// <summary>
        /// Three 32-bit colour values sit at 843, 847 and 851, taking 12 bytes and ending at 855.
        /// Each is stored as one integer in host byte order, and splitting it into colour parts is
        /// left to callers.
        /// </summary>
        [FieldOffset(843)]
        private uint _thbgc; // TABLE HEADER BACKGROUND COLORREF

        public uint Thbgc
        {
            get => _thbgc;
            set => _thbgc = value;
        }

        [FieldOffset(847)]
        private uint _trbce; // TABLE ROW BACKGROUND COLORREF (EVEN)

        public uint Trbce
        {
            get => _trbce;
            set => _trbce = value;
        }

        [FieldOffset(851)]
        private uint _trbco; // TABLE ROW BACKGROUND COLORREF (ODD)

        public uint Trbco
        {
            get => _trbco;
            set => _trbco = value;
        }

        [FieldOffset(855)]
        private byte _noiav; // VISITOR CART NOTIFY AVAILABILITY

        public byte Noiav
        {
            get => _noiav;
            set => _noiav = value;
        }

        /// <summary>
        /// _flg7 at 856 is another eight-bit flag byte, read and written only through Flg7_0 to
        /// Flg7_7.
        /// </summary>
        [FieldOffset(856)]
        private byte _flg7; // FLAGS (7)

        public bool Flg7_0
        {
            get => Bit.IsSet(_flg7, 0b1L);
            set => Bit.Set(ref _flg7, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg7_1
        {
            get => Bit.IsSet(_flg7, 0b10L);
            set => Bit.Set(ref _flg7, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg7_2
        {
            get => Bit.IsSet(_flg7, 0b100L);
            set => Bit.Set(ref _flg7, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg7_3
        {
            get => Bit.IsSet(_flg7, 0b1000L);
            set => Bit.Set(ref _flg7, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg7_4
        {
            get => Bit.IsSet(_flg7, 0b10000L);
            set => Bit.Set(ref _flg7, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg7_5
        {
            get => Bit.IsSet(_flg7, 0b100000L);
            set => Bit.Set(ref _flg7, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg7_6
        {
            get => Bit.IsSet(_flg7, 0b1000000L);
            set => Bit.Set(ref _flg7, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg7_7
        {
            get => Bit.IsSet(_flg7, 0b10000000L);
            set => Bit.Set(ref _flg7, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        /// <summary>
        /// _maxatt is one byte, so the largest attachment count it can record is 255. The two
        /// 16-bit preview sizes follow at 858 and 860.
        /// </summary>
        [FieldOffset(857)]
        private byte _maxatt; // MAXIMUM NUMBER OF ATTACHMENTS

        public byte Maxatt
        {
            get => _maxatt;
            set => _maxatt = value;
        }

        [FieldOffset(858)]
        private ushort _attph; // ATTACHMENT PREVIEW HEIGHT (PIXELS)

        public ushort Attph
        {
            get => _attph;
            set => _attph = value;
        }

        [FieldOffset(860)]
        private ushort _attpw; // ATTACHMENT PREVIEW WIDTH (PIXELS)

        public ushort Attpw
        {
            get => _attpw;
            set => _attpw = value;
        }

        [FieldOffset(862)]
        private byte _fcop; // FED NAV COOKIE PERSISTENCE METHOD

        public byte Fcop
        {
            get => _fcop;
            set => _fcop = value;
        }

        /// <summary>
        /// _onotrp covers 863 to 912 and _oconfs covers 913 to 962. The shorter _attf then takes
        /// 963 to 972.
        /// </summary>
        [FieldOffset(863)]
        private fixed byte _onotrp[50]; // COMPANY PAYPAL NOTIFY URL 

        public Span<byte> Onotrp => MemoryMarshal.CreateSpan(ref _onotrp[0], 50);

        [FieldOffset(913)]
        private fixed byte _oconfs[50]; // FOLDER SEARCH CONFIGURATIONS 

        public Span<byte> Oconfs => MemoryMarshal.CreateSpan(ref _oconfs[0], 50);

        [FieldOffset(963)]
        private fixed byte _attf[10]; // ALLOWED ATTACHMENT FORMATS

        /// <summary>
        /// Attf is only ten bytes long. A list of formats longer than that cannot be written
        /// through the span without an exception.
        /// </summary>
        public Span<byte> Attf => MemoryMarshal.CreateSpan(ref _attf[0], 10);

        /// <summary>
        /// _flg8, _flg9 and _flg10 are three consecutive bytes at 973, 974 and 975. Together they
        /// provide 24 separate booleans, from Flg8_0 to Flg10_7.
        /// </summary>
        [FieldOffset(973)]
        private byte _flg8; // FLAGS (8)

        public bool Flg8_0
        {
            get => Bit.IsSet(_flg8, 0b1L);
            set => Bit.Set(ref _flg8, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg8_1
        {
            get => Bit.IsSet(_flg8, 0b10L);
            set => Bit.Set(ref _flg8, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg8_2
        {
            get => Bit.IsSet(_flg8, 0b100L);
            set => Bit.Set(ref _flg8, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg8_3
        {
            get => Bit.IsSet(_flg8, 0b1000L);
            set => Bit.Set(ref _flg8, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg8_4
        {
            get => Bit.IsSet(_flg8, 0b10000L);
            set => Bit.Set(ref _flg8, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg8_5
        {
            get => Bit.IsSet(_flg8, 0b100000L);
            set => Bit.Set(ref _flg8, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg8_6
        {
            get => Bit.IsSet(_flg8, 0b1000000L);
            set => Bit.Set(ref _flg8, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg8_7
        {
            get => Bit.IsSet(_flg8, 0b10000000L);
            set => Bit.Set(ref _flg8, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(974)]
        private byte _flg9; // FLAGS (9)

        public bool Flg9_0
        {
            get => Bit.IsSet(_flg9, 0b1L);
            set => Bit.Set(ref _flg9, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg9_1
        {
            get => Bit.IsSet(_flg9, 0b10L);
            set => Bit.Set(ref _flg9, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg9_2
        {
            get => Bit.IsSet(_flg9, 0b100L);
            set => Bit.Set(ref _flg9, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg9_3
        {
            get => Bit.IsSet(_flg9, 0b1000L);
            set => Bit.Set(ref _flg9, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg9_4
        {
            get => Bit.IsSet(_flg9, 0b10000L);
            set => Bit.Set(ref _flg9, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg9_5
        {
            get => Bit.IsSet(_flg9, 0b100000L);
            set => Bit.Set(ref _flg9, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg9_6
        {
            get => Bit.IsSet(_flg9, 0b1000000L);
            set => Bit.Set(ref _flg9, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg9_7
        {
            get => Bit.IsSet(_flg9, 0b10000000L);
            set => Bit.Set(ref _flg9, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(975)]
        private byte _flg10; // FLAGS (10)

        public bool Flg10_0
        {
            get => Bit.IsSet(_flg10, 0b1L);
            set => Bit.Set(ref _flg10, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg10_1
        {
            get => Bit.IsSet(_flg10, 0b10L);
            set => Bit.Set(ref _flg10, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg10_2
        {
            get => Bit.IsSet(_flg10, 0b100L);
            set => Bit.Set(ref _flg10, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg10_3
        {
            get => Bit.IsSet(_flg10, 0b1000L);
            set => Bit.Set(ref _flg10, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg10_4
        {
            get => Bit.IsSet(_flg10, 0b10000L);
            set => Bit.Set(ref _flg10, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg10_5
        {
            get => Bit.IsSet(_flg10, 0b100000L);
            set => Bit.Set(ref _flg10, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg10_6
        {
            get => Bit.IsSet(_flg10, 0b1000000L);
            set => Bit.Set(ref _flg10, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg10_7
        {
            get => Bit.IsSet(_flg10, 0b10000000L);
            set => Bit.Set(ref _flg10, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(976)]
        private byte _pubsh; // COMPANY PAYPAL PAGE STYLE

        public byte Pubsh
        {
            get => _pubsh;
            set => _pubsh = value;
        }

        [FieldOffset(977)]
        private byte _pubsoh; // COMPANY PAYPAL PAGE STYLE OVERHIDE

        public byte Pubsoh
        {
            get => _pubsoh;
            set => _pubsoh = value;
        }

        [FieldOffset(978)]
        private byte _cusgrp; // COST GROUP CUSTOMER ALLOCATIONS

        public byte Cusgrp
        {
            get => _cusgrp;
            set => _cusgrp = value;
        }

        /// <summary>
        /// _ml_ledger is a single byte at 979. The 32-bit _ml_customer directly after it occupies
        /// 980 to 983.
        /// </summary>
        [FieldOffset(979)]
        private byte _ml_ledger; // MULTILEDGER DESTINATION LEDGER

        public byte Ml_ledger
        {
            get => _ml_ledger;
            set => _ml_ledger = value;
        }

        [FieldOffset(980)]
        private uint _ml_customer; // MULTILEDGER SOURCE CUSTOMER

        public uint Ml_customer
        {
            get => _ml_customer;
            set => _ml_customer = value;
        }

        [FieldOffset(984)]
        private byte _ebglnk; // EBG LINK TOOLTIP STYLESHEET CUSTOMER OVERRIDES

        public byte Ebglnk
        {
            get => _ebglnk;
            set => _ebglnk = value;
        }

        /// <summary>
        /// _flg11 at 985 uses the same mask sequence, 1, 2, 4 and so on up to 128, for Flg11_0 to
        /// Flg11_7.
        /// </summary>
        [FieldOffset(985)]
        private byte _flg11; // FLAGS (11)

        public bool Flg11_0
        {
            get => Bit.IsSet(_flg11, 0b1L);
            set => Bit.Set(ref _flg11, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg11_1
        {
            get => Bit.IsSet(_flg11, 0b10L);
            set => Bit.Set(ref _flg11, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg11_2
        {
            get => Bit.IsSet(_flg11, 0b100L);
            set => Bit.Set(ref _flg11, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg11_3
        {
            get => Bit.IsSet(_flg11, 0b1000L);
            set => Bit.Set(ref _flg11, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg11_4
        {
            get => Bit.IsSet(_flg11, 0b10000L);
            set => Bit.Set(ref _flg11, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg11_5
        {
            get => Bit.IsSet(_flg11, 0b100000L);
            set => Bit.Set(ref _flg11, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg11_6
        {
            get => Bit.IsSet(_flg11, 0b1000000L);
            set => Bit.Set(ref _flg11, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg11_7
        {
            get => Bit.IsSet(_flg11, 0b10000000L);
            set => Bit.Set(ref _flg11, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(986)]
        private byte _smelt; // STOCK MELTS STOCKS CODES FROM CODE ONLY TO BOTH CODES AND DESCRIPTIONS

        public byte Smelt
        {
            get => _smelt;
            set => _smelt = value;
        }

        [FieldOffset(987)]
        private byte _catsort; // CATEGORY SORT METHOD

        public byte Catsort
        {
            get => _catsort;
            set => _catsort = value;
        }

        [FieldOffset(988)]
        private byte _attribsort; // ATTRIBUTE SORT METHOD

        public byte Attribsort
        {
            get => _attribsort;
            set => _attribsort = value;
        }

        /// <summary>
        /// _flg12 and _flg13 are adjacent at 989 and 990. Each of their properties changes only its
        /// own bit of its own byte.
        /// </summary>
        [FieldOffset(989)]
        private byte _flg12; // FLAGS (12)

        public bool Flg12_0
        {
            get => Bit.IsSet(_flg12, 0b1L);
            set => Bit.Set(ref _flg12, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg12_1
        {
            get => Bit.IsSet(_flg12, 0b10L);
            set => Bit.Set(ref _flg12, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg12_2
        {
            get => Bit.IsSet(_flg12, 0b100L);
            set => Bit.Set(ref _flg12, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg12_3
        {
            get => Bit.IsSet(_flg12, 0b1000L);
            set => Bit.Set(ref _flg12, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg12_4
        {
            get => Bit.IsSet(_flg12, 0b10000L);
            set => Bit.Set(ref _flg12, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg12_5
        {
            get => Bit.IsSet(_flg12, 0b100000L);
            set => Bit.Set(ref _flg12, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg12_6
        {
            get => Bit.IsSet(_flg12, 0b1000000L);
            set => Bit.Set(ref _flg12, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg12_7
        {
            get => Bit.IsSet(_flg12, 0b10000000L);
            set => Bit.Set(ref _flg12, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        [FieldOffset(990)]
        private byte _flg13; // FLAGS (13)

        public bool Flg13_0
        {
            get => Bit.IsSet(_flg13, 0b1L);
            set => Bit.Set(ref _flg13, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg13_1
        {
            get => Bit.IsSet(_flg13, 0b10L);
            set => Bit.Set(ref _flg13, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg13_2
        {
            get => Bit.IsSet(_flg13, 0b100L);
            set => Bit.Set(ref _flg13, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg13_3
        {
            get => Bit.IsSet(_flg13, 0b1000L);
            set => Bit.Set(ref _flg13, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg13_4
        {
            get => Bit.IsSet(_flg13, 0b10000L);
            set => Bit.Set(ref _flg13, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg13_5
        {
            get => Bit.IsSet(_flg13, 0b100000L);
            set => Bit.Set(ref _flg13, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg13_6
        {
            get => Bit.IsSet(_flg13, 0b1000000L);
            set => Bit.Set(ref _flg13, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg13_7
        {
            get => Bit.IsSet(_flg13, 0b10000000L);
            set => Bit.Set(ref _flg13, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        /// <summary>
        /// _ebgbc is a 32-bit colour at 991 to 994. The single byte _ammkt follows at 995.
        /// </summary>
        [FieldOffset(991)]
        private uint _ebgbc; // EBG ROW BACKGROUND COLORREF

        public uint Ebgbc
        {
            get => _ebgbc;
            set => _ebgbc = value;
        }

        [FieldOffset(995)]
        private byte _ammkt; // ADMAIL SCRIPT DELIVERY METHOD

        public byte Ammkt
        {
            get => _ammkt;
            set => _ammkt = value;
        }

        /// <summary>
        /// _hold is six raw bytes at 996 to 1001, and 996 + 6 = 1002 is where _ebgfc starts.
        /// </summary>
        [FieldOffset(996)]
        private fixed byte _hold[6]; // HOLD SITES

        public Span<byte> Hold => MemoryMarshal.CreateSpan(ref _hold[0], 6);

        [FieldOffset(1002)]
        private uint _ebgfc; // EBG FRAME COLORREF

        public uint Ebgfc
        {
            get => _ebgfc;
            set => _ebgfc = value;
        }

        /// <summary>
        /// _mwsdate starts at 1006 and the next field starts at 1009, so Date2 has three bytes
        /// here. A wider Date2 would overlap _stksdsearch.
        /// </summary>
        [FieldOffset(1006)]
        private Date2 _mwsdate; // MWS LAST ACCESS DATE 

        public Date2 Mwsdate
        {
            get => _mwsdate;
            set => _mwsdate = value;
        }

        /// <summary>
        /// Four option bytes from 1009 to 1012 come in base-and-override pairs, like the customer
        /// sort bytes.
        /// </summary>
        [FieldOffset(1009)]
        private byte _stksdsearch; // STOCK SEARCH OPTIONS PREFIX 

        public byte Stksdsearch
        {
            get => _stksdsearch;
            set => _stksdsearch = value;
        }

        [FieldOffset(1010)]
        private byte _stksdsearcho; // STOCK OVERRIDE SEARCH OPTIONS PREFIX 

        public byte Stksdsearcho
        {
            get => _stksdsearcho;
            set => _stksdsearcho = value;
        }

        [FieldOffset(1011)]
        private byte _stksdequip; // STOCK EQUIPMENT OPTIONS PREFIX 

        public byte Stksdequip
        {
            get => _stksdequip;
            set => _stksdequip = value;
        }

        [FieldOffset(1012)]
        private byte _stksdequipo; // STOCK EQUIPMENT OVERRIDE OPTIONS PREFIX 

        public byte Stksdequipo
        {
            get => _stksdequipo;
            set => _stksdequipo = value;
        }

        [FieldOffset(1013)]
        private byte _fbaloc; // FRANCHISE BRANCH ALLOCATIONS  

        public byte Fbaloc
        {
            get => _fbaloc;
            set => _fbaloc = value;
        }

        [FieldOffset(1014)]
        private byte _fbadms; // FRANCHISE BRANCH GENERATES DM'S 

        public byte Fbadms
        {
            get => _fbadms;
            set => _fbadms = value;
        }

        /// <summary>
        /// _flg14 at 1015 is the last flag byte. Fourteen flag bytes in all give 14 × 8 = 112
        /// boolean properties in this struct.
        /// </summary>
        [FieldOffset(1015)]
        private byte _flg14; // FLAGS (14) 

        public bool Flg14_0
        {
            get => Bit.IsSet(_flg14, 0b1L);
            set => Bit.Set(ref _flg14, 0b1L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg14_1
        {
            get => Bit.IsSet(_flg14, 0b10L);
            set => Bit.Set(ref _flg14, 0b10L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg14_2
        {
            get => Bit.IsSet(_flg14, 0b100L);
            set => Bit.Set(ref _flg14, 0b100L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg14_3
        {
            get => Bit.IsSet(_flg14, 0b1000L);
            set => Bit.Set(ref _flg14, 0b1000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg14_4
        {
            get => Bit.IsSet(_flg14, 0b10000L);
            set => Bit.Set(ref _flg14, 0b10000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg14_5
        {
            get => Bit.IsSet(_flg14, 0b100000L);
            set => Bit.Set(ref _flg14, 0b100000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg14_6
        {
            get => Bit.IsSet(_flg14, 0b1000000L);
            set => Bit.Set(ref _flg14, 0b1000000L, value); // VALUES: Y(1);N(0)
        }

        public bool Flg14_7
        {
            get => Bit.IsSet(_flg14, 0b10000000L);
            set => Bit.Set(ref _flg14, 0b10000000L, value); // VALUES: Y(1);N(0)
        }

        /// <summary>
        /// _stknotdays is a 16-bit value at 1016 and 1017, so its largest value is 65535.
        /// </summary>
        [FieldOffset(1016)]
        private ushort _stknotdays; // STOCK MANUAL HANDLING NOTIFICATION TIMEOUT 

        public ushort Stknotdays
        {
            get => _stknotdays;
            set => _stknotdays = value;
        }

        /// <summary>
        /// _capid is a 32-bit value at 1018 to 1021. That leaves exactly two single bytes before
        /// the end of the row.
        /// </summary>
        [FieldOffset(1018)]
        private uint _capid; // CAMPAIGN IDENTIFIER 

        public uint Capid
        {
            get => _capid;
            set => _capid = value;
        }

        [FieldOffset(1022)]
        private byte _derlt; // DATE OF ENQUIRIES RESULTS LAST TIME 

        public byte Derlt
        {
            get => _derlt;
            set => _derlt = value;
        }

        /// <summary>
        /// _derltd at 1023 is the final byte, and 1023 + 1 = 1024 equals the declared Size, so no
        /// space is left. A field placed at 1024 or beyond would make the struct larger than the
        /// 1024-byte row. A new field therefore means resizing both the struct and the stored rows.
        /// </summary>
        [FieldOffset(1023)]
        private byte _derltd; // DAYS OF ENQUIRIES RESULTS LAST TIME 

        public byte Derltd
        {
            get => _derltd;
            set => _derltd = value;
        }
    } // Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VSD0
} // Lorlemex.ServiceLayer.Entities.Accounts
