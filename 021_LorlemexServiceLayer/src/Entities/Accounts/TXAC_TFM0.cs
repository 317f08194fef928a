using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Transaction File 0 - "Account transactions"
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    unsafe struct TXAC_TFM0
    {
        /// <summary>
        /// Document Print Destination
        /// </summary>
        [FieldOffset(0)]
        private byte _site;
        public byte Site { get => _site; set => _site = value; }

        /// <summary>
        /// 1=Numeric, 2=Float, 3=Text, 4=String 5=Date 6=Clock
        /// </summary>
        [FieldOffset(1)]
        private byte _type;
        /// <summary>
        /// Values outside 1 to 6 are not rejected here; the setter stores any byte it is given.
        /// </summary>
        public byte Type { get => _type; set => _type = value; }

        /// <summary>
        /// Offsets 2 to 3 hold a 16-bit field number; Dfield and Cfield that follow are 32-bit.
        /// </summary>
        [FieldOffset(2)]
        private ushort _field;
        public ushort Field { get => _field; set => _field = value; }

        /// <summary>
        /// Flag byte 1
        /// </summary>
        [FieldOffset(4)]
        private byte _fb1;

        /// <summary>
        /// Reverse colours of all date data text if a data and command field
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }

        /// <summary>
        /// Reverse colours of all command text
        /// </summary>
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }
        /// <summary>
        /// Bit 2, mask 4, carries no comment; it is kept only so that it survives a round trip.
        /// </summary>
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }

        /// <summary>
        /// This don't edit flag.  No edits permitted if this flag is true, else other edit bits used if appropriate
        /// </summary>
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }

        [FieldOffset(5)]
        private uint _dfield;
        public uint Dfield { get => _dfield; set => _dfield = value; }

        /// <summary>
        /// Link to Corebase.DFIELD
        /// </summary>
        [FieldOffset(9)]
        private uint _cfield;
        public uint Cfield { get => _cfield; set => _cfield = value; }

        /// <summary>
        /// Need this to make to correct size
        /// </summary>
        [FieldOffset(13)]
        private fixed byte _sp1[51];
        /// <summary>
        /// Offsets 13 to 63 pad the record out to the declared 64 bytes.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 51);
    }
}
