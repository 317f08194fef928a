#pragma warning disable 1591 
using System;
using System.Buffers; 
using System.Runtime.InteropServices; 
using Lorlemex.Kernel.Datatypes; 

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    ///  Account Package
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 1024)]
    unsafe struct TXAC_EST1
    {
        /// <summary>
        ///  Field Size = 30
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        private  fixed byte _serial[30];

        /// <summary>
        ///  Field Size = 10
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(30)]
        private  fixed byte _stkref[10];

        /// <summary>
        /// Date2 takes 3 bytes here: FDD covers 40 to 42, SDD covers 43 to 45, and LCUS starts at
        /// 46.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(40)]
        private  Lorlemex.Kernel.Datatypes.Date2 _fdd;

        [System.Runtime.InteropServices.FieldOffset(43)]
        private  Lorlemex.Kernel.Datatypes.Date2 _sdd;

        /// <summary>
        /// Lcus is a 4-byte uint at offset 46, which is not a multiple of 4; the layout is
        /// explicit, so it is read with no padding.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(46)]
        private  uint _lcus;

        /// <summary>
        /// SF1 and SF2 are single bytes at 50 and 51; SP1 then runs 99 bytes, from 52 up to 150.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(50)]
        private  byte _sf1;

        [System.Runtime.InteropServices.FieldOffset(51)]
        private  byte _sf2;

        /// <summary>
        ///  Field Size = 99
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(52)]
        private  fixed byte _sp1[99];

        /// <summary>
        /// FED starts at 151, right after SP1 (52 plus 99), and takes 3 bytes, so HF1 falls at 154.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(151)]
        private  Lorlemex.Kernel.Datatypes.Date2 _fed;

        [System.Runtime.InteropServices.FieldOffset(154)]
        private  byte _hf1;

        [System.Runtime.InteropServices.FieldOffset(155)]
        private  byte _hf2;

        /// <summary>
        ///  Field Size = 99
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(156)]
        private  fixed byte _sp2[99];

        /// <summary>
        /// CTYP is the last byte of the first 256-byte block: 156 plus 99 gives 255.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(255)]
        private  byte _ctyp;

        /// <summary>
        ///  Field Size = 100
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(256)]
        private  fixed byte _sp3[100];

        /// <summary>
        /// TCO, BB, STYP, XEFB and TB are each a single byte followed by 19 bytes of reserved
        /// space, so that each pair takes 20 bytes: 356 plus 1 plus 19 gives 376, where BB starts.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(356)]
        private  byte _tco;

        /// <summary>
        ///  Field Size = 19
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(357)]
        private  fixed byte _sp4[19];

        [System.Runtime.InteropServices.FieldOffset(376)]
        private  byte _bb;

        /// <summary>
        ///  Field Size = 19
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(377)]
        private  fixed byte _sp5[19];

        /// <summary>
        /// Acno starts at 396, which is 377 plus 19, and runs 4 bytes up to 400, where SON starts.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(396)]
        private  uint _acno;

        /// <summary>
        ///  Field Size = 6
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(400)]
        private  fixed byte _son[6];

        /// <summary>
        ///  Field Size = 20
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(406)]
        private  fixed byte _hkn[20];

        /// <summary>
        ///  Field Size = 20
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(426)]
        private  fixed byte _ckn[20];

        /// <summary>
        ///  Field Size = 5
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(446)]
        private  fixed byte _svd[5];

        /// <summary>
        ///  Field Size = 5
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(451)]
        private  fixed byte _svu[5];

        /// <summary>
        /// VUD comes right after SVD and SVU, which take 5 bytes each: 446 plus 5 plus 5 gives 456;
        /// the 3-byte date then ends at 458.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(456)]
        private  Lorlemex.Kernel.Datatypes.Date2 _vud;

        /// <summary>
        ///  Field Size = 6
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(459)]
        private  fixed byte _prc[6];

        /// <summary>
        /// STYP sits at 465, which is 459 plus the 6-byte PRC field.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(465)]
        private  byte _styp;

        /// <summary>
        ///  Field Size = 19
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(466)]
        private  fixed byte _sp6[19];

        /// <summary>
        ///  Field Size = 60
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(485)]
        private  fixed byte _xeq[60];

        /// <summary>
        /// XEFB follows the 60-byte XEQ field: 485 plus 60 gives 545.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(545)]
        private  byte _xefb;

        /// <summary>
        ///  Field Size = 19
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(546)]
        private  fixed byte _sp7[19];

        [System.Runtime.InteropServices.FieldOffset(565)]
        private  byte _tb;

        /// <summary>
        ///  Field Size = 19
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(566)]
        private  fixed byte _sp8[19];

        /// <summary>
        /// DD, WED, EWED and TMCD are four 3-byte dates packed back to back from 585 to 596, so LNO
        /// falls at 597.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(585)]
        private  Lorlemex.Kernel.Datatypes.Date2 _dd;

        [System.Runtime.InteropServices.FieldOffset(588)]
        private  Lorlemex.Kernel.Datatypes.Date2 _wed;

        [System.Runtime.InteropServices.FieldOffset(591)]
        private  Lorlemex.Kernel.Datatypes.Date2 _ewed;

        [System.Runtime.InteropServices.FieldOffset(594)]
        private  Lorlemex.Kernel.Datatypes.Date2 _tmcd;

        [System.Runtime.InteropServices.FieldOffset(597)]
        private  byte _lno;

        /// <summary>
        ///  Field Size = 20
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(598)]
        private  fixed byte _lcusnm[20];

        /// <summary>
        ///  Field Size = 6
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(618)]
        private  fixed byte _ino[6];

        /// <summary>
        ///  Field Size = 6
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(624)]
        private  fixed byte _tlp[6];

        /// <summary>
        /// ITT and RTT are single bytes at 630 and 631, so IID begins on 632.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(630)]
        private  byte _itt;

        [System.Runtime.InteropServices.FieldOffset(631)]
        private  byte _rtt;

        /// <summary>
        ///  Field Size = 4
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(632)]
        private  uint _iid;

        /// <summary>
        ///  Field Size = 388
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(636)]
        private  fixed byte _sp9[388];

        /// <summary>
        /// Original field name: SERIAL Field Size: 30
        /// </summary>
        public  unsafe Span<byte> Serial
        {
            get
            {
                // Writes through this span change the struct instance it was taken from, in place;
                // on a copy they do not reach the stored record.
                return MemoryMarshal.CreateSpan(ref this._serial[0], 30);
            }
        }
    
        /// <summary>
        /// Original field name: STKREF Field Size: 10
        /// </summary>
        public  unsafe Span<byte> Stkref
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._stkref[0], 10);
            }
        }
    
        /// <summary>
        /// Original field name: FDD Field Size: 3
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Date2 Fdd
        {
            get
            {
                // Date2 is returned by value, so changing the result does not change this record;
                // assign it back through the setter.
                return this._fdd;
            }
            set
            {
                this._fdd  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SDD Field Size: 3
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Date2 Sdd
        {
            get
            {
                return this._sdd;
            }
            set
            {
                this._sdd  = value;
            }
        }
    
        /// <summary>
        /// Original field name: LCUS Field Size: 4
        /// </summary>
        public  uint Lcus
        {
            get
            {
                return this._lcus;
            }
            set
            {
                this._lcus  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SF1 Field Size: 1
        /// </summary>
        public  byte Sf1
        {
            get
            {
                return this._sf1;
            }
            set
            {
                this._sf1  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SF2 Field Size: 1
        /// </summary>
        public  byte Sf2
        {
            get
            {
                return this._sf2;
            }
            set
            {
                this._sf2  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP1 Field Size: 99
        /// </summary>
        public  unsafe Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp1[0], 99);
            }
        }
    
        /// <summary>
        /// Original field name: FED Field Size: 3
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Date2 Fed
        {
            get
            {
                return this._fed;
            }
            set
            {
                this._fed  = value;
            }
        }
    
        /// <summary>
        /// Original field name: HF1 Field Size: 1
        /// </summary>
        public  byte Hf1
        {
            get
            {
                return this._hf1;
            }
            set
            {
                this._hf1  = value;
            }
        }
    
        /// <summary>
        /// Original field name: HF2 Field Size: 1
        /// </summary>
        public  byte Hf2
        {
            get
            {
                return this._hf2;
            }
            set
            {
                this._hf2  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP2 Field Size: 99
        /// </summary>
        public  unsafe Span<byte> Sp2
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp2[0], 99);
            }
        }
    
        /// <summary>
        /// Original field name: CTYP Field Size: 1
        /// </summary>
        public  byte Ctyp
        {
            get
            {
                return this._ctyp;
            }
            set
            {
                this._ctyp  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP3 Field Size: 100
        /// </summary>
        public  unsafe Span<byte> Sp3
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp3[0], 100);
            }
        }
    
        /// <summary>
        /// Original field name: TCO Field Size: 1
        /// </summary>
        public  byte Tco
        {
            get
            {
                return this._tco;
            }
            set
            {
                this._tco  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP4 Field Size: 19
        /// </summary>
        public  unsafe Span<byte> Sp4
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp4[0], 19);
            }
        }
    
        /// <summary>
        /// Original field name: BB Field Size: 1
        /// </summary>
        public  byte Bb
        {
            get
            {
                return this._bb;
            }
            set
            {
                this._bb  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP5 Field Size: 19
        /// </summary>
        public  unsafe Span<byte> Sp5
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp5[0], 19);
            }
        }
    
        /// <summary>
        /// Original field name: ACNO Field Size: 4
        /// </summary>
        public  uint Acno
        {
            get
            {
                return this._acno;
            }
            set
            {
                this._acno  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SON Field Size: 6
        /// </summary>
        public  unsafe Span<byte> Son
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._son[0], 6);
            }
        }
    
        /// <summary>
        /// Original field name: HKN Field Size: 20
        /// </summary>
        public  unsafe Span<byte> Hkn
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._hkn[0], 20);
            }
        }
    
        /// <summary>
        /// Original field name: CKN Field Size: 20
        /// </summary>
        public  unsafe Span<byte> Ckn
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._ckn[0], 20);
            }
        }
    
        /// <summary>
        /// Original field name: SVD Field Size: 5
        /// </summary>
        public  unsafe Span<byte> Svd
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._svd[0], 5);
            }
        }
    
        /// <summary>
        /// Original field name: SVU Field Size: 5
        /// </summary>
        public  unsafe Span<byte> Svu
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._svu[0], 5);
            }
        }
    
        /// <summary>
        /// Original field name: VUD Field Size: 3
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Date2 Vud
        {
            get
            {
                return this._vud;
            }
            set
            {
                this._vud  = value;
            }
        }
    
        /// <summary>
        /// Original field name: PRC Field Size: 6
        /// </summary>
        public  unsafe Span<byte> Prc
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._prc[0], 6);
            }
        }
    
        /// <summary>
        /// Original field name: STYP Field Size: 1
        /// </summary>
        public  byte Styp
        {
            get
            {
                return this._styp;
            }
            set
            {
                this._styp  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP6 Field Size: 19
        /// </summary>
        public  unsafe Span<byte> Sp6
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp6[0], 19);
            }
        }
    
        /// <summary>
        /// Original field name: XEQ Field Size: 60
        /// </summary>
        public  unsafe Span<byte> Xeq
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._xeq[0], 60);
            }
        }
    
        /// <summary>
        /// Original field name: XEFB Field Size: 1
        /// </summary>
        public  byte Xefb
        {
            get
            {
                return this._xefb;
            }
            set
            {
                this._xefb  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP7 Field Size: 19
        /// </summary>
        public  unsafe Span<byte> Sp7
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp7[0], 19);
            }
        }
    
        /// <summary>
        /// Original field name: TB Field Size: 1
        /// </summary>
        public  byte Tb
        {
            get
            {
                return this._tb;
            }
            set
            {
                this._tb  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP8 Field Size: 19
        /// </summary>
        public  unsafe Span<byte> Sp8
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp8[0], 19);
            }
        }
    
        /// <summary>
        /// Original field name: DD Field Size: 3
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Date2 Dd
        {
            get
            {
                return this._dd;
            }
            set
            {
                this._dd  = value;
            }
        }
    
        /// <summary>
        /// Original field name: WED Field Size: 3
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Date2 Wed
        {
            get
            {
                return this._wed;
            }
            set
            {
                this._wed  = value;
            }
        }
    
        /// <summary>
        /// Original field name: EWED Field Size: 3
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Date2 Ewed
        {
            get
            {
                return this._ewed;
            }
            set
            {
                this._ewed  = value;
            }
        }
    
        /// <summary>
        /// Original field name: TMCD Field Size: 3
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Date2 Tmcd
        {
            get
            {
                return this._tmcd;
            }
            set
            {
                this._tmcd  = value;
            }
        }
    
        /// <summary>
        /// Original field name: LNO Field Size: 1
        /// </summary>
        public  byte Lno
        {
            get
            {
                return this._lno;
            }
            set
            {
                this._lno  = value;
            }
        }
    
        /// <summary>
        /// Original field name: LCUSNM Field Size: 20
        /// </summary>
        public  unsafe Span<byte> Lcusnm
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._lcusnm[0], 20);
            }
        }
    
        /// <summary>
        /// Original field name: INO Field Size: 6
        /// </summary>
        public  unsafe Span<byte> Ino
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._ino[0], 6);
            }
        }
    
        /// <summary>
        /// Original field name: TLP Field Size: 6
        /// </summary>
        public  unsafe Span<byte> Tlp
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._tlp[0], 6);
            }
        }
    
        /// <summary>
        /// Original field name: ITT Field Size: 1
        /// </summary>
        public  byte Itt
        {
            get
            {
                return this._itt;
            }
            set
            {
                this._itt  = value;
            }
        }
    
        /// <summary>
        /// Original field name: RTT Field Size: 1
        /// </summary>
        public  byte Rtt
        {
            get
            {
                return this._rtt;
            }
            set
            {
                this._rtt  = value;
            }
        }
    
        /// <summary>
        /// Original field name: IID Field Size: 4
        /// </summary>
        public  uint Iid
        {
            get
            {
                return this._iid;
            }
            set
            {
                this._iid  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP9 Field Size: 388
        /// </summary>
        public  unsafe Span<byte> Sp9
        {
            get
            {
                // SP9 pads the record to the fixed 1024 bytes: 636 plus 388 gives 1024. Any new
                // field has to take its space from here, or the size would change.
                return MemoryMarshal.CreateSpan(ref this._sp9[0], 388);
            }
        }
    
    }
}
#pragma warning restore 1591
