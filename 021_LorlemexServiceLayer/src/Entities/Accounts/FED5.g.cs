namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Lorlemex.Kernel.Datatypes;
    using System;
    using System.Runtime.InteropServices;
    
#pragma warning disable 169
#pragma warning disable 649
    
    /// <summary>
    /// Generated for C struct Txacc_FED_5
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED5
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
        private byte _manu;
        [FieldOffset(67)]
        private byte _reffs;
        [FieldOffset(68)]
        private byte _prodfs;
        [FieldOffset(69)]
        private ushort _cat;
        [FieldOffset(71)]
        private byte _descfs;
        [FieldOffset(72)]
        private fixed byte _ship[6];
        [FieldOffset(78)]
        private byte _avail;
        [FieldOffset(79)]
        private byte _cond;
        [FieldOffset(80)]
        private byte _reffg;
        [FieldOffset(81)]
        private byte _prodfg;
        [FieldOffset(82)]
        private byte _descfg;
        [FieldOffset(83)]
        private fixed byte _sp1[429];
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
        /// Gets or sets the field Manu
        /// </summary>
        public byte Manu
        {
            get
            {
                return this._manu;
            }
            set
            {
                this._manu = value;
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
        /// Gets or sets the field Prodfs
        /// </summary>
        public byte Prodfs
        {
            get
            {
                return this._prodfs;
            }
            set
            {
                this._prodfs = value;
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
        /// Gets or sets the field Ship
        /// </summary>
        public Span<byte> Ship
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._ship[0], 6);
            }
        }
        /// <summary>
        /// Gets or sets the field Avail
        /// </summary>
        public byte Avail
        {
            get
            {
                return this._avail;
            }
            set
            {
                this._avail = value;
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
        /// Gets or sets the field Prodfg
        /// </summary>
        public byte Prodfg
        {
            get
            {
                return this._prodfg;
            }
            set
            {
                this._prodfg = value;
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
        /// Gets or sets the field Sp1
        /// </summary>
        public Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp1[0], 429);
            }
        }
    }
}
