#pragma warning disable 1591 
using System;
using System.Buffers; 
using System.Runtime.InteropServices; 
using Lorlemex.Kernel.Datatypes; 

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    ///  Account Group
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 128)]
    unsafe struct TXAC_EQF0
    {
        /// <summary>
        /// Offsets are fixed to the byte and the struct size is pinned at 128, so every field must
        /// stay inside 0 to 127 and no two fields may overlap unless that is wanted.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        private  uint _manid;

        [System.Runtime.InteropServices.FieldOffset(4)]
        private  uint _id;

        /// <summary>
        ///  Field Size = 30
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(8)]
        private  fixed byte _name[30];

        /// <summary>
        ///  Field Size = 60
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(38)]
        private  fixed byte _descr[60];

        /// <summary>
        /// Clock takes 7 bytes here: 98 plus 7 gives 105, where the amended clock starts, and 105
        /// plus 7 gives 112, where SP1 starts.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(98)]
        private  Lorlemex.Kernel.Datatypes.Clock _created_clock;

        [System.Runtime.InteropServices.FieldOffset(105)]
        private  Lorlemex.Kernel.Datatypes.Clock _amended_clock;

        /// <summary>
        ///  Field Size = 16
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(112)]
        private  fixed byte _sp1[16];

        /// <summary>
        /// Original field name: MANID Field Size: 4
        /// </summary>
        public  uint Manid
        {
            // Manid sits at offset 0 in this record but at offset 94 in the current account
            // record, so code that copies between the two must go field by field.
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
                // The span points into this struct's own storage, so writes through it change the
                // record in place; on a copy of the struct they change only the copy.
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
        /// Original field name: SP1 Field Size: 16
        /// </summary>
        public  unsafe Span<byte> Sp1
        {
            get
            {
                // SP1 fills bytes 112 to 127, which closes the 128-byte layout: 112 plus 16 gives
                // 128.
                return MemoryMarshal.CreateSpan(ref this._sp1[0], 16);
            }
        }
    
    }
}
#pragma warning restore 1591
