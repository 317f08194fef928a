namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Lorlemex.Kernel.Datatypes;
    using System;
    using System.Runtime.InteropServices;
    
#pragma warning disable 169
#pragma warning disable 649
    
    /// <summary>
    /// Generated for C struct Txacc_FED_6
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED6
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
        private ushort _manu;
        [FieldOffset(16)]
        private ushort _cat;
        [FieldOffset(18)]
        private fixed byte _ship[6];
        [FieldOffset(24)]
        private byte _avail;
        [FieldOffset(25)]
        private byte _cond;
        [FieldOffset(26)]
        private byte _flg;
        [FieldOffset(27)]
        private fixed byte _sp1[485];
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
        /// Gets or sets the field Manu
        /// </summary>
        public ushort Manu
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
        /// Gets or sets the field Sp1
        /// </summary>
        public Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp1[0], 485);
            }
        }
    }
}
