namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Lorlemex.Kernel.Datatypes;
    using System;
    using System.Runtime.InteropServices;
    
#pragma warning disable 169
#pragma warning disable 649
    
    /// <summary>
    /// Generated for C struct Txacc_FED_3
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED3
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
        private byte _reffs;
        [FieldOffset(67)]
        private byte _descfs;
        [FieldOffset(68)]
        private byte _manu;
        [FieldOffset(69)]
        private byte _models;
        [FieldOffset(70)]
        private ushort _cat;
        [FieldOffset(72)]
        private fixed byte _ship[6];
        [FieldOffset(78)]
        private fixed byte _stock[50];
        [FieldOffset(128)]
        private fixed byte _delt[50];
        [FieldOffset(178)]
        private byte _reffg;
        [FieldOffset(179)]
        private byte _descrfg;
        [FieldOffset(180)]
        private byte _modelg;
        [FieldOffset(181)]
        private fixed byte _sp1[331];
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
        /// Gets or sets the field Models
        /// </summary>
        public byte Models
        {
            get
            {
                return this._models;
            }
            set
            {
                this._models = value;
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
        /// Gets or sets the field Stock
        /// </summary>
        public Span<byte> Stock
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._stock[0], 50);
            }
        }
        /// <summary>
        /// Gets or sets the field Delt
        /// </summary>
        public Span<byte> Delt
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._delt[0], 50);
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
        /// Gets or sets the field Descrfg
        /// </summary>
        public byte Descrfg
        {
            get
            {
                return this._descrfg;
            }
            set
            {
                this._descrfg = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Modelg
        /// </summary>
        public byte Modelg
        {
            get
            {
                return this._modelg;
            }
            set
            {
                this._modelg = value;
            }
        }
        /// <summary>
        /// Gets or sets the field Sp1
        /// </summary>
        public Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp1[0], 331);
            }
        }
    }
}
