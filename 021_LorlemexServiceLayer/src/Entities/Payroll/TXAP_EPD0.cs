using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Fixed 1024-byte record that is read and written as raw bytes, so every FieldOffset and
    /// buffer length is part of the stored layout. Fields are packed back to back with no gaps or
    /// overlaps, and the last one (Paygrp, 1014 + 10) ends exactly at 1024. Moving, resizing or
    /// inserting a field shifts every later field and misreads existing records. Any new field has
    /// to reuse bytes that already exist.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024, CharSet = CharSet.Ansi)]
    internal unsafe struct TXAP_EPD0
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        /// <summary>
        /// Each Span property points into this struct's own storage rather than a copy of it.
        /// Writes through the span change the record only when the struct itself is reached by
        /// reference. On a copied struct they change only the copy, and the span must not outlive
        /// the struct it came from.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6); //EMPLOYEE ID (MAX 6 CHARACTERS)
        [FieldOffset(6)]
        private byte _fb1;
        /// <summary>
        /// Only bits 0 to 5 of _fb1 have properties. Bits 6 and 7 are still stored in the byte and
        /// are kept as they are when the whole record is written back.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0b_0000_0001); set => Bit.Set(ref _fb1, 0b_0000_0001, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0b_0000_0010); set => Bit.Set(ref _fb1, 0b_0000_0010, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0b_0000_0100); set => Bit.Set(ref _fb1, 0b_0000_0100, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 0b_0000_1000); set => Bit.Set(ref _fb1, 0b_0000_1000, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 0b_0001_0000); set => Bit.Set(ref _fb1, 0b_0001_0000, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 0b_0010_0000); set => Bit.Set(ref _fb1, 0b_0010_0000, value); }
        [FieldOffset(7)]
        private byte _fb2;
        public bool Fb2_0 { get => Bit.IsSet(_fb2, 0b_0000_0001); set => Bit.Set(ref _fb2, 0b_0000_0001, value); } //FORMERLY LDRS-COMP-ONLY - NOT USED FOR DD
        public bool Fb2_1 { get => Bit.IsSet(_fb2, 0b_0000_0010); set => Bit.Set(ref _fb2, 0b_0000_0010, value); } //FORMERLY LDRS-NOLEADS-ONLY - NOT USED
        public bool Fb2_2 { get => Bit.IsSet(_fb2, 0b_0000_0100); set => Bit.Set(ref _fb2, 0b_0000_0100, value); } //FORMERLY FORENAME DISCLAIMER FLAGS
        public bool Fb2_3 { get => Bit.IsSet(_fb2, 0b_0000_1000); set => Bit.Set(ref _fb2, 0b_0000_1000, value); } //FORMERLY AUTO/REAPPRAISE/START/END DATE PRIVILEGES
        public bool Fb2_4 { get => Bit.IsSet(_fb2, 0b_0001_0000); set => Bit.Set(ref _fb2, 0b_0001_0000, value); } //FORMERLY MULTI-POSN PRIVILECES
        public bool Fb2_5 { get => Bit.IsSet(_fb2, 0b_0010_0000); set => Bit.Set(ref _fb2, 0b_0010_0000, value); } //FORMERLY AC CAT PRIVILEGES
        /// <summary>
        /// Bit 7 of _fb2 has no property. Bits 0 to 5 keep their stored values for records that
        /// still carry them.
        /// </summary>
        public bool Fb2_6 { get => Bit.IsSet(_fb2, 0b_0100_0000); set => Bit.Set(ref _fb2, 0b_0100_0000, value); } //NON DMS EMPLOYEE DETAIL
        [FieldOffset(8)]
        private byte _fb3;
        public bool Fb3_0 { get => Bit.IsSet(_fb3, 0b_0000_0001); set => Bit.Set(ref _fb3, 0b_0000_0001, value); } // 1 LBP INTERNAL FLAG
        public bool Fb3_1 { get => Bit.IsSet(_fb3, 0b_0000_0010); set => Bit.Set(ref _fb3, 0b_0000_0010, value); } // 2 TEMP FLAG
        public bool Fb3_2 { get => Bit.IsSet(_fb3, 0b_0000_0100); set => Bit.Set(ref _fb3, 0b_0000_0100, value); } // 4 TEMP FLAG
        public bool Fb3_3 { get => Bit.IsSet(_fb3, 0b_0000_1000); set => Bit.Set(ref _fb3, 0b_0000_1000, value); } // 8 INTERNAL FLAG
        public bool Fb3_4 { get => Bit.IsSet(_fb3, 0b_0001_0000); set => Bit.Set(ref _fb3, 0b_0001_0000, value); } //16 
        /// <summary>
        /// The numbers after the comment markers in this byte and the next are the decimal bit
        /// values, so the mask for bit n equals 2 to the power n. For example, 32 is 0b_0010_0000.
        /// </summary>
        public bool Fb3_5 { get => Bit.IsSet(_fb3, 0b_0010_0000); set => Bit.Set(ref _fb3, 0b_0010_0000, value); } //32 FLAG TO SUPPRESS ERROR 526 IN SPMR9162 CHECKS - ADDED OCT 19
        public bool Fb3_6 { get => Bit.IsSet(_fb3, 0b_0100_0000); set => Bit.Set(ref _fb3, 0b_0100_0000, value); } //64 FLAG TO SUPPRESS POSITION CONTINUITY CHECKS IN TXAP (TXAP50 and TXAP70) - ADDED OCT 19
        public bool Fb3_7 { get => Bit.IsSet(_fb3, 0b_1000_0000); set => Bit.Set(ref _fb3, 0b_1000_0000, value); } //128 
        [FieldOffset(9)]
        private byte _fb4;
        public bool Fb4_0 { get => Bit.IsSet(_fb4, 0b_0000_0001); set => Bit.Set(ref _fb4, 0b_0000_0001, value); } // 1 FLAG TO EXCLUDE MPPC EMPLOYEE FROM PAYROLL INPUTS - ADDED OCT 19
        public bool Fb4_1 { get => Bit.IsSet(_fb4, 0b_0000_0010); set => Bit.Set(ref _fb4, 0b_0000_0010, value); } // 2 
        public bool Fb4_2 { get => Bit.IsSet(_fb4, 0b_0000_0100); set => Bit.Set(ref _fb4, 0b_0000_0100, value); } // 4 
        public bool Fb4_3 { get => Bit.IsSet(_fb4, 0b_0000_1000); set => Bit.Set(ref _fb4, 0b_0000_1000, value); } // 8 
        /// <summary>
        /// This bit lives in _fb4 but is described as the first bit of the main flags byte, so
        /// other readers expect it at this exact position.
        /// </summary>
        public bool Fb4_4 { get => Bit.IsSet(_fb4, 0b_0001_0000); set => Bit.Set(ref _fb4, 0b_0001_0000, value); } //16 INTERNAL FLAG USED BY SPLG10E6 TO IDENTIFY EMPLOYEE DETAIL AS BEING IN THE SAME COMPANY GROUP AS TAK060. FIRST BIT OF MAIN FLAGS BYTE IN TXAP
        public bool Fb4_5 { get => Bit.IsSet(_fb4, 0b_0010_0000); set => Bit.Set(ref _fb4, 0b_0010_0000, value); } //32 INTERNAL FLAG
        [FieldOffset(10)]
        private fixed byte _comp[12];
        public Span<byte> Comp => MemoryMarshal.CreateSpan(ref _comp[0], 12); //COMPANY CODE
        [FieldOffset(22)]
        private fixed byte _cwloc[12];
        /// <summary>
        /// Only some of the 12 bytes are meaningful under this redefinition. The whole 12-byte
        /// width must still be kept, because the following fields depend on it.
        /// </summary>
        public Span<byte> Cwloc => MemoryMarshal.CreateSpan(ref _cwloc[0], 12); //COMPANY WORK LOCATION - 12 BYTES REDEFINED; RETAINS ONLY CC3, 10 AND 20
        [FieldOffset(34)]
        private fixed byte _cdept[12];
        public Span<byte> Cdept => MemoryMarshal.CreateSpan(ref _cdept[0], 12); //COMPANY DEPARTMENT - 12 BYTES REDEFINED; RETAINS ONLY CC4, 30 AND 40
        [FieldOffset(46)]
        private fixed byte _csect[12];
        public Span<byte> Csect => MemoryMarshal.CreateSpan(ref _csect[0], 12); //COMPANY SECTION - 12 BYTES REDEFINED; CC5, 50 AND 60
        [FieldOffset(58)]
        private fixed byte _cjobt[12];
        public Span<byte> Cjobt => MemoryMarshal.CreateSpan(ref _cjobt[0], 12); //COMPANY JOB TITLE - 12 BYTES REDEFINED; RETAINS ONLY CC6, 70 AND 80
        [FieldOffset(70)]
        private fixed byte _grade[12];
        public Span<byte> Grade => MemoryMarshal.CreateSpan(ref _grade[0], 12); //GRADE
        [FieldOffset(82)]
        private fixed byte _repto[12];
        public Span<byte> Repto => MemoryMarshal.CreateSpan(ref _repto[0], 12); //WHO EMPLOYEE REPORTS TO
        [FieldOffset(94)]
        private fixed byte _ctype[12];
        public Span<byte> Ctype => MemoryMarshal.CreateSpan(ref _ctype[0], 12); //CONTRACT TYPE
        [FieldOffset(106)]
        private fixed byte _etype[12];
        public Span<byte> Etype => MemoryMarshal.CreateSpan(ref _etype[0], 12); //E-TYPE
        [FieldOffset(118)]
        private fixed byte _ebasis[12];
        /// <summary>
        /// Only the first byte carries the basis value. The remaining bytes still belong to this
        /// field.
        /// </summary>
        public Span<byte> Ebasis => MemoryMarshal.CreateSpan(ref _ebasis[0], 12); //E-BASIS 12 BYTES REDEFINED- 1ST BYTE = ENO BASIS FROM TDCD
        [FieldOffset(130)]
        private fixed byte _eunion[12];
        /// <summary>
        /// Only the first 2 of the 12 bytes hold the union code.
        /// </summary>
        public Span<byte> Eunion => MemoryMarshal.CreateSpan(ref _eunion[0], 12); //UNION CODE - REDEFINED ENO UNION, 2 CHARS, FROM TDCD
        [FieldOffset(142)]
        private fixed byte _payrl[12];
        public Span<byte> Payrl => MemoryMarshal.CreateSpan(ref _payrl[0], 12); //PAYROLL CODE
        [FieldOffset(154)]
        private fixed byte _ethnic[12];
        public Span<byte> Ethnic => MemoryMarshal.CreateSpan(ref _ethnic[0], 12); //ETHNIC CODE
        [FieldOffset(166)]
        private fixed byte _nation[12];
        public Span<byte> Nation => MemoryMarshal.CreateSpan(ref _nation[0], 12); //NATIONALITY CODE
        [FieldOffset(178)]
        private fixed byte _dtype[12];
        public Span<byte> Dtype => MemoryMarshal.CreateSpan(ref _dtype[0], 12); //DIRECTOR TYPE
        [FieldOffset(190)]
        private fixed byte _ref1t[12];
        public Span<byte> Ref1t => MemoryMarshal.CreateSpan(ref _ref1t[0], 12); //FREE ON-LINE USER REFERENCE 1
        [FieldOffset(202)]
        private fixed byte _ref2t[12];
        public Span<byte> Ref2t => MemoryMarshal.CreateSpan(ref _ref2t[0], 12); //FREE ON-LINE USER REFERENCE 2
        [FieldOffset(214)]
        private fixed byte _dltype[12];
        public Span<byte> Dltype => MemoryMarshal.CreateSpan(ref _dltype[0], 12); //TYPE OF DRIVING LICENCE
        [FieldOffset(226)]
        private fixed byte _dlrn[20];
        public Span<byte> Dlrn => MemoryMarshal.CreateSpan(ref _dlrn[0], 20); //DRIVING LICENCE REFERENCE
        /// <summary>
        /// The Date2 fields are laid out 3 bytes apart (246, 249, 252), so Date2 must keep its
        /// 3-byte size. If it grew, it would overlap the field that follows.
        /// </summary>
        [FieldOffset(246)]
        private Date2 _dlid;
        public Date2 Dlid { get => _dlid; set => _dlid = value; } //DL ISSUE DATE
        [FieldOffset(249)]
        private Date2 _dled;
        public Date2 Dled { get => _dled; set => _dled = value; } //DL EXPIRY DATE
        [FieldOffset(252)]
        private Date2 _dllcd;
        public Date2 Dllcd { get => _dllcd; set => _dllcd = value; } //DL LAST CHECK DATE
        /// <summary>
        /// Dlcby sits between two dates at offset 255. It uses 8 bytes so that Dlncd starts at 263.
        /// </summary>
        [FieldOffset(255)]
        private fixed byte _dlcby[8];
        public Span<byte> Dlcby => MemoryMarshal.CreateSpan(ref _dlcby[0], 8); //DL CHECKED BY
        [FieldOffset(263)]
        private Date2 _dlncd;
        public Date2 Dlncd { get => _dlncd; set => _dlncd = value; } //DL NEXT CHECK DATE
        [FieldOffset(266)]
        private fixed byte _rrfn[10];
        public Span<byte> Rrfn => MemoryMarshal.CreateSpan(ref _rrfn[0], 10); //RR REQUESTED FOR
        [FieldOffset(276)]
        private fixed byte _acccc[20];
        public Span<byte> Acccc => MemoryMarshal.CreateSpan(ref _acccc[0], 20); //EMERGENCY CONTACT
        [FieldOffset(296)]
        private fixed byte _known[15];
        public Span<byte> Known => MemoryMarshal.CreateSpan(ref _known[0], 15); //KNOWN AS  - PREVIOUSLY CALLED YRP
        [FieldOffset(311)]
        private fixed byte _mobil[20];
        public Span<byte> Mobil => MemoryMarshal.CreateSpan(ref _mobil[0], 20); //MOBILE PHONE    - PREVIOUSLY CALLED HOIT
        [FieldOffset(331)]
        private fixed byte _pnl[20];
        public Span<byte> Pnl => MemoryMarshal.CreateSpan(ref _pnl[0], 20); //PLACE OF NORMAL LIVING - PREVIOUSLY CALLED RELE
        [FieldOffset(351)]
        private fixed byte _prevn[30];
        /// <summary>
        /// All previous names share this one 30-byte string, so code that reads it has to split the
        /// names out itself.
        /// </summary>
        public Span<byte> Prevn => MemoryMarshal.CreateSpan(ref _prevn[0], 30); //PREVIOUS NAME       - CHARACTER STRING HOLDING ALL PREVIOUS NAMES, WILL BE PARSED INTO TXPP IF CHANGE OF NAME IS MADE
        [FieldOffset(381)]
        private fixed byte _preva[150];
        /// <summary>
        /// Preva and Addln are each 150 bytes. Preva is a temporary store and should not be treated
        /// as a current address.
        /// </summary>
        public Span<byte> Preva => MemoryMarshal.CreateSpan(ref _preva[0], 150); //PREVIOUS = 150 FREE FORMAT ADDRESS USED AS TEMP STORE
        [FieldOffset(531)]
        private fixed byte _prevt[15];
        public Span<byte> Prevt => MemoryMarshal.CreateSpan(ref _prevt[0], 15); //PREVIOUS TELEPHONE NUMBER
        [FieldOffset(546)]
        private byte _condm;
        /// <summary>
        /// Condm and Ptpdm are indicator bytes. Nent and Nreq hold the counts to issue, stored as a
        /// single raw byte each, so they range from 0 to 255.
        /// </summary>
        public byte Condm { get => _condm; set => _condm = value; } //EMPLOYMENT AGREEMENT CONTRACT DOCUMENT REQD?
        [FieldOffset(547)]
        private byte _ptpdm;
        public byte Ptpdm { get => _ptpdm; set => _ptpdm = value; } //PTP PACK DOCUMENT REQD?
        [FieldOffset(548)]
        private byte _nent;
        public byte Nent { get => _nent; set => _nent = value; } //NUMBER OF EMPLOYMENT AGREEMENTS TO ISSUE
        [FieldOffset(549)]
        private byte _nreq;
        public byte Nreq { get => _nreq; set => _nreq = value; } //NUMBER OF PTP PACKS TO ISSUE
        [FieldOffset(550)]
        private byte _paytp;
        /// <summary>
        /// Paytp holds a single character code: M for monthly, or 1, 2 or 4 for a fixed number of
        /// pay periods. It is stored as a raw byte, not a numeric count.
        /// </summary>
        public byte Paytp { get => _paytp; set => _paytp = value; } //PAYMENT TYPE - M FOR MONTHLY, 1, 2, OR 4 FOR FIXED NUMBER OF PAY PERIODS. SET BY AA
        [FieldOffset(551)]
        private fixed byte _salary[5];
        /// <summary>
        /// Salary, Hours and the other numeric values are held as byte ranges, not as binary
        /// integers. Any conversion between them and numbers is done outside this struct.
        /// </summary>
        public Span<byte> Salary => MemoryMarshal.CreateSpan(ref _salary[0], 5); //WEEKLY BASIC SALARY
        [FieldOffset(556)]
        private fixed byte _hours[3];
        public Span<byte> Hours => MemoryMarshal.CreateSpan(ref _hours[0], 3); //WEEKLY BASIC HOURS
        [FieldOffset(559)]
        private Date2 _cssd;
        public Date2 Cssd { get => _cssd; set => _cssd = value; } //CONTINOUS SERVICE START DATE
        [FieldOffset(562)]
        private fixed byte _shift[30];
        public Span<byte> Shift => MemoryMarshal.CreateSpan(ref _shift[0], 30); //SHIFT / OPERATOR
        [FieldOffset(592)]
        private fixed byte _fill1[10];
        /// <summary>
        /// Although described as spare, these bytes carry an accommodation category that is read
        /// elsewhere. They should not be cleared or reused.
        /// </summary>
        public Span<byte> Fill1 => MemoryMarshal.CreateSpan(ref _fill1[0], 10); //SPARE FIELD - ACCOM CATEGORY IS HERE AND READ BY SURP80VA
        [FieldOffset(602)]
        private fixed byte _bhrs[14];
        /// <summary>
        /// There are 7 daily entries of 2 bytes each. Day d starts at byte 2 * d, so the 7th day (d
        /// = 6) occupies bytes 12 and 13.
        /// </summary>
        public Span<byte> Bhrs => MemoryMarshal.CreateSpan(ref _bhrs[0], 14); //BASE HOURS TABLE, 7 DAYS * 2 BYTES NUMERIC
        [FieldOffset(616)]
        private fixed byte _ohrs[14];
        /// <summary>
        /// Uses the same 7 x 2 byte layout as Bhrs, one entry per day.
        /// </summary>
        public Span<byte> Ohrs => MemoryMarshal.CreateSpan(ref _ohrs[0], 14); //ON-SITE HOURS TABLE, 7 DAYS * 2 BYTES NUMERIC
        [FieldOffset(630)]
        private fixed byte _wbhrs[2];
        /// <summary>
        /// The week total is 2 bytes wide, the same width as each daily entry, while the average
        /// below is 3 bytes wide.
        /// </summary>
        public Span<byte> Wbhrs => MemoryMarshal.CreateSpan(ref _wbhrs[0], 2); //BASE HOURS WEEK TOTAL
        [FieldOffset(632)]
        private fixed byte _wohrs[2];
        public Span<byte> Wohrs => MemoryMarshal.CreateSpan(ref _wohrs[0], 2); //ON-SITE HOURS WEEK TOTAL
        [FieldOffset(634)]
        private fixed byte _abhrs[3];
        public Span<byte> Abhrs => MemoryMarshal.CreateSpan(ref _abhrs[0], 3); //BASE HOURS WEEK AVERAGE
        [FieldOffset(637)]
        private fixed byte _aohrs[3];
        public Span<byte> Aohrs => MemoryMarshal.CreateSpan(ref _aohrs[0], 3); //ON-SITE HOURS WEEK AVERAGE
        [FieldOffset(640)]
        private byte _ftspr;
        public byte Ftspr { get => _ftspr; set => _ftspr = value; } //FULL TIME EMPLOYEE
        [FieldOffset(641)]
        private byte _holys;
        public byte Holys { get => _holys; set => _holys = value; } //DEFAULT NUMBER OF HOLIDAY DAYS
        [FieldOffset(642)]
        private fixed byte _hetyp[12];
        public Span<byte> Hetyp => MemoryMarshal.CreateSpan(ref _hetyp[0], 12); //HOLIDAY ENTITLEMENT TYPE CODE
        [FieldOffset(654)]
        private fixed byte _sptyp[12];
        public Span<byte> Sptyp => MemoryMarshal.CreateSpan(ref _sptyp[0], 12); //SPECIAL TYPE CODE
        [FieldOffset(666)]
        private byte _spall;
        public byte Spall { get => _spall; set => _spall = value; } //SPECIAL ALLOCATED
        [FieldOffset(667)]
        private fixed byte _hcost[2];
        public Span<byte> Hcost => MemoryMarshal.CreateSpan(ref _hcost[0], 2); //HIGHLY COST WEEKLY ALLOWANCE
        [FieldOffset(669)]
        private fixed byte _wrktn[15];
        public Span<byte> Wrktn => MemoryMarshal.CreateSpan(ref _wrktn[0], 15); //WORK HOME TELEPHONE NUMBER
        [FieldOffset(684)]
        private fixed byte _wrkex[5];
        public Span<byte> Wrkex => MemoryMarshal.CreateSpan(ref _wrkex[0], 5); //WORK EXTENSION
        [FieldOffset(689)]
        private fixed byte _pstcd[10];
        public Span<byte> Pstcd => MemoryMarshal.CreateSpan(ref _pstcd[0], 10); //POST CODE FIELD
        [FieldOffset(699)]
        private fixed byte _addln[150];
        /// <summary>
        /// This field is split into 5 lines of 30 characters (5 x 30 = 150). Line n starts at byte
        /// 30 * n, so the fifth line (n = 4) starts at byte 120.
        /// </summary>
        public Span<byte> Addln => MemoryMarshal.CreateSpan(ref _addln[0], 150); //FREE FORMAT ADDRESS - HELD AS 150 CHAR FIELD, SPLIT INTO 5 X 30 CHARS ON 'POPTXAPDB'
        [FieldOffset(849)]
        private fixed byte _wrkmn[15];
        public Span<byte> Wrkmn => MemoryMarshal.CreateSpan(ref _wrkmn[0], 15); //WORK MOBILE NUMBER
        [FieldOffset(864)]
        private fixed byte _wrkms[5];
        public Span<byte> Wrkms => MemoryMarshal.CreateSpan(ref _wrkms[0], 5); //WORK MOBILE SUFFIX
        [FieldOffset(869)]
        private Date2 _radte;
        public Date2 Radte { get => _radte; set => _radte = value; } //REGIONAL ALLOWANCE GIVEN DATE
        [FieldOffset(872)]
        private Date2 _codte;
        public Date2 Codte { get => _codte; set => _codte = value; } //DATE COST ALLOWANCE GIVEN
        [FieldOffset(875)]
        private fixed byte _pno[35];
        public Span<byte> Pno => MemoryMarshal.CreateSpan(ref _pno[0], 35); //PASSPORT NUMBER
        [FieldOffset(910)]
        private byte _nwh;
        public byte Nwh { get => _nwh; set => _nwh = value; } //NUMBER OF WEEKLY HOURS FOR POSITION
        [FieldOffset(911)]
        private fixed byte _prevr[6];
        public Span<byte> Prevr => MemoryMarshal.CreateSpan(ref _prevr[0], 6); //PREVIOUS RATE OF PAY
        [FieldOffset(917)]
        private fixed byte _pnino[9];
        /// <summary>
        /// The payroll number and the NI number share these 9 bytes.
        /// </summary>
        public Span<byte> Pnino => MemoryMarshal.CreateSpan(ref _pnino[0], 9); //PAYROLL NUMBER & NI NUMBER
        [FieldOffset(926)]
        private fixed byte _pfore[25];
        public Span<byte> Pfore => MemoryMarshal.CreateSpan(ref _pfore[0], 25); //PREFERRED NAME FORENAME
        [FieldOffset(951)]
        private fixed byte _psurn[25];
        public Span<byte> Psurn => MemoryMarshal.CreateSpan(ref _psurn[0], 25); //PREFERRED NAME SURNAME
        [FieldOffset(976)]
        private byte _aec;
        /// <summary>
        /// Aec has no description. It is kept as a raw byte at offset 976.
        /// </summary>
        public byte Aec { get => _aec; set => _aec = value; }
        [FieldOffset(977)]
        private byte _fb5;
        /// <summary>
        /// These two bits record whether the documents requested by Condm and Ptpdm have been
        /// returned. The remaining bits of _fb5 have no properties.
        /// </summary>
        public bool Fb5_0 { get => Bit.IsSet(_fb5, 0b_0000_0001); set => Bit.Set(ref _fb5, 0b_0000_0001, value); } //IND D ON = EMPLOYMENT AGREEMENT RECEIVED BACK IN HR
        public bool Fb5_1 { get => Bit.IsSet(_fb5, 0b_0000_0010); set => Bit.Set(ref _fb5, 0b_0000_0010, value); } //IND E ON = PTP PACK RECEIVED BACK IN HR
        /// <summary>
        /// Padate, Podate and Pidate are consecutive 3-byte dates at offsets 978, 981 and 984.
        /// </summary>
        [FieldOffset(978)]
        private Date2 _padate;
        public Date2 Padate { get => _padate; set => _padate = value; }
        [FieldOffset(981)]
        private Date2 _podate;
        public Date2 Podate { get => _podate; set => _podate = value; }
        [FieldOffset(984)]
        private Date2 _pidate;
        public Date2 Pidate { get => _pidate; set => _pidate = value; }
        [FieldOffset(987)]
        private fixed byte _lmref[6];
        public Span<byte> Lmref => MemoryMarshal.CreateSpan(ref _lmref[0], 6); //LINE MANAGERS REFERENCE FOR ORBIT
        [FieldOffset(993)]
        private byte _sp1;
        /// <summary>
        /// Sp1 is a single byte kept only so that Appay starts at offset 994.
        /// </summary>
        public byte Sp1 { get => _sp1; set => _sp1 = value; }
        [FieldOffset(994)]
        private fixed byte _appay[5];
        public Span<byte> Appay => MemoryMarshal.CreateSpan(ref _appay[0], 5); //PART TIME (MONDAY) HOURLY RATE
        [FieldOffset(999)]
        private byte _cstat;
        public byte Cstat { get => _cstat; set => _cstat = value; } //EMPLOYMENT STATUS CODE
        [FieldOffset(1000)]
        private Date2 _pcjdte;
        public Date2 Pcjdte { get => _pcjdte; set => _pcjdte = value; }
        [FieldOffset(1003)]
        private byte _mppc;
        /// <summary>
        /// Mppc is a single byte. Wrkgrp and Paygrp, which follow it, end the record at byte 1024.
        /// </summary>
        public byte Mppc { get => _mppc; set => _mppc = value; } //MPPC - RESPONSIBLE APAC CO OF THIS EMPLOYEE   (ADDED 71/5/98, CONVERTED DEC 98)
        [FieldOffset(1004)]
        private fixed byte _wrkgrp[10];
        public Span<byte> Wrkgrp => MemoryMarshal.CreateSpan(ref _wrkgrp[0], 10); //WORK GROUP TAKEN FROM TTAK WORK COMP CODE   (ADDED 71/5/98)
        [FieldOffset(1014)]
        private fixed byte _paygrp[10];
        public Span<byte> Paygrp => MemoryMarshal.CreateSpan(ref _paygrp[0], 10); //MPPC NAME TAKEN FROM MPPC DATA        (ADDED 71/5/98)
    }
}
