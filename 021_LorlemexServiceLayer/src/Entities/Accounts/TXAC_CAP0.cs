/*
 * A fixed 128-byte record with explicit offsets. It holds a 60-byte description, one flag byte,
 * two UInt32 date values, five single-byte defaults and 54 spare bytes. The description and spare
 * area are spans over the struct's own storage, and the rest are get/set properties.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Dtd at 61 and Dnr at 65 are UInt32s placed without alignment padding. Sp1 at 74 plus 54
    /// bytes ends the record at 128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal struct TXAC_CAP0
    {
        [FieldOffset(0)] private unsafe fixed byte _des[60];
        /// <summary>
        /// Only mask 1 of this byte has a property, Fb1_0. The other seven bits have no accessor in
        /// this struct.
        /// </summary>
        [FieldOffset(60)] private byte _fb1;
        [FieldOffset(61)] private UInt32 _dtd;
        [FieldOffset(65)] private UInt32 _dnr;
        [FieldOffset(69)] private byte _dsp;
        [FieldOffset(70)] private byte _pet_low;
        [FieldOffset(71)] private byte _pet_medium;
        [FieldOffset(72)] private byte _pet_high;
        [FieldOffset(73)] private byte _def_tsd;
        [FieldOffset(74)] private unsafe fixed byte _sp1[54];

        /// <summary>Description</summary>>
        public unsafe Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 60);

        /// <summary>System flags 1</summary>>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }

        /// <summary>Date of the last_response</summary>>
        public UInt32 Dtd { get => _dtd; set => _dtd = value; }

        /// <summary>Do not recoomend before this date</summary>>
        public UInt32 Dnr { get => _dnr; set => _dnr = value; }

        /// <summary>Default day split option</summary>>
        public byte Dsp { get => _dsp; set => _dsp = value; }

        /// <summary>Default low touch</summary>>
        public byte Pet_low { get => _pet_low; set => _pet_low = value; }

        /// <summary>Default medium tough</summary>>
        public byte Pet_medium { get => _pet_medium; set => _pet_medium = value; }

        /// <summary>Default high touch</summary>>
        public byte Pet_high { get => _pet_high; set => _pet_high = value; }

        /// <summary>Default TSR</summary>>
        public byte Def_tsd { get => _def_tsd; set => _def_tsd = value; }
        /// <summary>
        /// Sp1 covers bytes 74 to 127, after Def_tsd at 73.
        /// </summary>
        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 54);
    }
}
