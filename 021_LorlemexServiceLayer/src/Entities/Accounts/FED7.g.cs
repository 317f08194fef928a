namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Lorlemex.Kernel.Datatypes;
    using System;
    using System.Runtime.InteropServices;
    
#pragma warning disable 169
#pragma warning disable 649
    
    /// <summary>
    /// Generated for C struct Txacc_FED_7
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED7
    {
        [FieldOffset(0)]
        private byte _site;
        [FieldOffset(1)]
        private ushort _ftype;
        [FieldOffset(3)]
        private byte _itype;
        [FieldOffset(4)]
        private fixed byte _ref[10];
        [FieldOffset(14)]
        private byte _flg;
        [FieldOffset(15)]
        private byte _osd;
        [FieldOffset(16)]
        private fixed byte _file[50];
        [FieldOffset(66)]
        private fixed byte _title[50];
        [FieldOffset(116)]
        private fixed byte _descr[100];
        [FieldOffset(216)]
        private byte _titlefs;
        [FieldOffset(217)]
        private byte _reffs;
        [FieldOffset(218)]
        private byte _descfs;
        [FieldOffset(219)]
        private byte _cond;
        [FieldOffset(220)]
        private byte _brand;
        [FieldOffset(221)]
        private byte _reffg;
        [FieldOffset(222)]
        private byte _titlefg;
        [FieldOffset(223)]
        private byte _descfg;
        [FieldOffset(224)]
        private fixed byte _user[50];
        [FieldOffset(274)]
        private fixed byte _pass[50];
        [FieldOffset(324)]
        private byte _avails;
        [FieldOffset(325)]
        private byte _availns;
        [FieldOffset(326)]
        private ushort _cat;
        [FieldOffset(328)]
        private fixed byte _sp1[184];
        /// <summary>
        /// Gets or sets the field Site
        /// </summary>
        public byte Site
        {
            get
            {
                return this._site;
            }
            set
            {
                this._site = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Ftype
        /// </summary>
        public ushort Ftype
        {
            get
            {
                return this._ftype;
            }
            set
            {
                this._ftype = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Itype
        /// </summary>
        public byte Itype
        {
            get
            {
                return this._itype;
            }
            set
            {
                this._itype = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Ref
        /// </summary>
        public Span<byte> Ref
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._ref[0], 10);
            }
        }
        /// <summary>
        /// Gets or sets the field Flg[0]
        /// </summary>
        public bool Flg_0
        {
            get
            {
                return Bit.IsSet(this._flg, 1);
            }
            set
            {
                Bit.Set(ref this._flg, 1, value);
            }
        }
        /// <summary>
        /// Gets or sets the field Flg[1]
        /// </summary>
        public bool Flg_1
        {
            get
            {
                return Bit.IsSet(this._flg, 2);
            }
            set
            {
                Bit.Set(ref this._flg, 2, value);
            }
        }
        /// <summary>
        /// Gets or sets the field Flg[2]
        /// </summary>
        public bool Flg_2
        {
            get
            {
                return Bit.IsSet(this._flg, 4);
            }
            set
            {
                Bit.Set(ref this._flg, 4, value);
            }
        }
        /// <summary>
        /// Gets or sets the field Flg[3]
        /// </summary>
        public bool Flg_3
        {
            get
            {
                return Bit.IsSet(this._flg, 8);
            }
            set
            {
                Bit.Set(ref this._flg, 8, value);
            }
        }
        /// <summary>
        /// Gets or sets the field Flg[4]
        /// </summary>
        public bool Flg_4
        {
            get
            {
                return Bit.IsSet(this._flg, 16);
            }
            set
            {
                Bit.Set(ref this._flg, 16, value);
            }
        }
        /// <summary>
        /// Gets or sets the field Flg[5]
        /// </summary>
        public bool Flg_5
        {
            get
            {
                return Bit.IsSet(this._flg, 32);
            }
            set
            {
                Bit.Set(ref this._flg, 32, value);
            }
        }
        /// <summary>
        /// Gets or sets the field Osd
        /// </summary>
        public byte Osd
        {
            get
            {
                return this._osd;
            }
            set
            {
                this._osd = value;
            }
        }
        /// <summary>
        /// Gets or sets the field File
        /// </summary>
        public Span<byte> File
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._file[0], 50);
            }
        }
        /// <summary>
        /// Gets or sets the field Title
        /// </summary>
        public Span<byte> Title
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._title[0], 50);
            }
        }
        /// <summary>
        /// Gets or sets the field Descr
        /// </summary>
        public Span<byte> Descr
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._descr[0], 100);
            }
        }
        /// <summary>
        /// Gets or sets the field Titlefs
        /// </summary>
        public byte Titlefs
        {
            get
            {
                return this._titlefs;
            }
            set
            {
                this._titlefs = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Reffs
        /// </summary>
        public byte Reffs
        {
            get
            {
                return this._reffs;
            }
            set
            {
                this._reffs = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Descfs
        /// </summary>
        public byte Descfs
        {
            get
            {
                return this._descfs;
            }
            set
            {
                this._descfs = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Cond
        /// </summary>
        public byte Cond
        {
            get
            {
                return this._cond;
            }
            set
            {
                this._cond = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Brand
        /// </summary>
        public byte Brand
        {
            get
            {
                return this._brand;
            }
            set
            {
                this._brand = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Reffg
        /// </summary>
        public byte Reffg
        {
            get
            {
                return this._reffg;
            }
            set
            {
                this._reffg = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Titlefg
        /// </summary>
        public byte Titlefg
        {
            get
            {
                return this._titlefg;
            }
            set
            {
                this._titlefg = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Descfg
        /// </summary>
        public byte Descfg
        {
            get
            {
                return this._descfg;
            }
            set
            {
                this._descfg = value;
            }
        }
        /// <summary>
        /// Gets or sets the field User
        /// </summary>
        public Span<byte> User
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._user[0], 50);
            }
        }
        /// <summary>
        /// Gets or sets the field Pass
        /// </summary>
        public Span<byte> Pass
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._pass[0], 50);
            }
        }
        /// <summary>
        /// Gets or sets the field Avails
        /// </summary>
        public byte Avails
        {
            get
            {
                return this._avails;
            }
            set
            {
                this._avails = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Availns
        /// </summary>
        public byte Availns
        {
            get
            {
                return this._availns;
            }
            set
            {
                this._availns = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Cat
        /// </summary>
        public ushort Cat
        {
            get
            {
                return this._cat;
            }
            set
            {
                this._cat = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Sp1
        /// </summary>
        public Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp1[0], 184);
            }
        }
    }
}
