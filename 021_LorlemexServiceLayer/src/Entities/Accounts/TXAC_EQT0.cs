#pragma warning disable 1591 
using System;
using System.Buffers; 
using System.Runtime.InteropServices; 
using Lorlemex.Kernel.Datatypes; 

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    ///  BS Account
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 128)]
    unsafe struct TXAC_EQT0
    {
        /// <summary>
        /// This record is 128 bytes and carries no Manid, so the created clock comes straight after
        /// the description at 94, not at 98 as in the account group record.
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
        /// The clock spans 94 to 100 and the amended clock 101 to 107; SP1 then fills 108 to 127
        /// (108 plus 20 gives 128).
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(94)]
        private  Lorlemex.Kernel.Datatypes.Clock _created_clock;

        [System.Runtime.InteropServices.FieldOffset(101)]
        private  Lorlemex.Kernel.Datatypes.Clock _amended_clock;

        /// <summary>
        ///  Field Size = 20
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(108)]
        private  fixed byte _sp1[20];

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
                // Writes through this span change only the struct instance it was taken from; on a
                // copy they do not reach the stored record.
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
        /// Original field name: SP1 Field Size: 20
        /// </summary>
        public  unsafe Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref this._sp1[0], 20);
            }
        }
    
    }
}
#pragma warning restore 1591
