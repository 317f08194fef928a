#pragma warning disable 1591 
using System;
using System.Buffers; 
using System.Runtime.InteropServices; 
using Lorlemex.Kernel.Datatypes; 

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    ///  Current Account
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 256)]
    unsafe struct TXAC_EQP0
    {
        /// <summary>
        /// This record is pinned at 256 bytes; the named fields end at 156 and SP1 pads the rest:
        /// 156 plus 100 gives 256.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        private  uint _id;

        /// <summary>
        ///  Field Size = 30
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(4)]
        private  fixed byte _name[30];

        /// <summary>
        ///  Field Size = 60
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(34)]
        private  fixed byte _descr[60];

        /// <summary>
        /// Manid follows the 60-byte description: 34 plus 60 gives 94, and a 4-byte uint runs to
        /// 98, where STKREF starts.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(94)]
        private  uint _manid;

        /// <summary>
        ///  Field Size = 10
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(98)]
        private  fixed byte _stkref[10];

        /// <summary>
        /// Eqfid starts at 108, right after the 10-byte STKREF (98 plus 10), and holds a 4-byte
        /// uint up to 112.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(108)]
        private  uint _eqfid;

        /// <summary>
        ///  Field Size = 30
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(112)]
        private  fixed byte _manref[30];

        /// <summary>
        /// With Clock at 7 bytes, the created clock spans 142 to 148 and the amended clock spans
        /// 149 to 155, which ends just before SP1 at 156.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(142)]
        private  Lorlemex.Kernel.Datatypes.Clock _created_clock;

        [System.Runtime.InteropServices.FieldOffset(149)]
        private  Lorlemex.Kernel.Datatypes.Clock _amended_clock;

        /// <summary>
        ///  Field Size = 100
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(156)]
        private  fixed byte _sp1[100];

        /// <summary>
        /// Original field name: ID Field Size: 4
        /// </summary>
        public  uint Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id  = value;
            }
        }
    
        /// <summary>
        /// Original field name: NAME Field Size: 30
        /// </summary>
        public  unsafe Span<byte> Name
        {
            get
            {
                // The span aliases the fixed buffer in this struct, so it changes only the
                // instance it was taken from and must not outlive that instance.
                return MemoryMarshal.CreateSpan(ref this._name[0], 30);
            }
        }
    
        /// <summary>
        /// Original field name: DESCR Field Size: 60
        /// </summary>
        public  unsafe Span<byte> Descr
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._descr[0], 60);
            }
        }
    
        /// <summary>
        /// Original field name: MANID Field Size: 4
        /// </summary>
        public  uint Manid
        {
            get
            {
                return this._manid;
            }
            set
            {
                this._manid  = value;
            }
        }
    
        /// <summary>
        /// Original field name: STKREF Field Size: 10
        /// </summary>
        public  unsafe Span<byte> Stkref
        {
            get
            {
                // The 10-byte STKREF width matches the STKREF field in the account package record,
                // so values can move between the two without trimming.
                return MemoryMarshal.CreateSpan(ref this._stkref[0], 10);
            }
        }
    
        /// <summary>
        /// Original field name: EQFID Field Size: 4
        /// </summary>
        public  uint Eqfid
        {
            get
            {
                return this._eqfid;
            }
            set
            {
                this._eqfid  = value;
            }
        }
    
        /// <summary>
        /// Original field name: MANREF Field Size: 30
        /// </summary>
        public  unsafe Span<byte> Manref
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._manref[0], 30);
            }
        }
    
        /// <summary>
        /// Original field name: CREATED_CLOCK Field Size: 7
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Clock Created_clock
        {
            get
            {
                return this._created_clock;
            }
            set
            {
                this._created_clock  = value;
            }
        }
    
        /// <summary>
        /// Original field name: AMENDED_CLOCK Field Size: 7
        /// </summary>
        public  Lorlemex.Kernel.Datatypes.Clock Amended_clock
        {
            get
            {
                return this._amended_clock;
            }
            set
            {
                this._amended_clock  = value;
            }
        }
    
        /// <summary>
        /// Original field name: SP1 Field Size: 100
        /// </summary>
        public  unsafe Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp1[0], 100);
            }
        }
    
    }
}
#pragma warning restore 1591
