/*
 * Lays out a 512-byte record holding an identifier, four 32-bit durations, single-byte codes,
 * fixed-length byte fields for cost, references, names, devices and numbers, two Clock values and
 * a 100-byte location field. Numbers stay raw integers, byte fields are reached through Span<byte>
 * views into the struct itself, and the two times are Clock values. Nothing here converts or
 * checks the data, so callers read and write the bytes directly.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_SMD0
    {
        [FieldOffset(0)]
        private UInt32  _callid;
        [FieldOffset(4)]
        private Byte    _source;
        [FieldOffset(5)]
        private Byte    _type;
        /// <summary>
        /// Explicit layout packs the four UInt32 counters back to back at offsets 6, 10, 14 and 18,
        /// right after the two single bytes, with no padding.
        /// </summary>
        [FieldOffset(6)]
        private UInt32  _duration;
        [FieldOffset(10)]
        private UInt32  _ring_duration;
        [FieldOffset(14)]
        private UInt32  _hold_duration;
        [FieldOffset(18)]
        private UInt32  _park_duration; 
        [FieldOffset(22)]
        private Byte    _direction;
        /// <summary>
        /// Five raw bytes with no numeric conversion applied here; callers decide how to read them.
        /// </summary>
        [FieldOffset(23)]
        private unsafe fixed byte       _cost[5];
        [FieldOffset(28)]
        private unsafe fixed byte       _account_reference[30];
        [FieldOffset(58)]
        private unsafe fixed byte       _caller[32];
        [FieldOffset(90)]
        private unsafe fixed byte       _dialled_number[32];
        [FieldOffset(122)]
        private unsafe fixed byte       _party1_name[32];
        [FieldOffset(154)]
        private unsafe fixed byte       _party1_device[32];
        [FieldOffset(186)]
        private unsafe fixed byte       _party2_name[32];
        [FieldOffset(218)]
        private unsafe fixed byte       _party2_device[32];
        /// <summary>
        /// Read and written only through Fb1_0 and Fb1_1, which pass 1 and 2 to Bit.
        /// </summary>
        [FieldOffset(250)]
        private Byte                    _fb1;
        /// <summary>
        /// Given the 7 bytes from 251 through 257, before _wav_loc starts at 258.
        /// </summary>
        [FieldOffset(251)]
        private Clock                   _call_start;
        [FieldOffset(258)]
        private unsafe fixed byte       _wav_loc[100];
        /// <summary>
        /// Like _call_start, given a 7-byte slot, ending where _called_number begins at 365.
        /// </summary>
        [FieldOffset(358)]
        private Clock                   _call_end;
        [FieldOffset(365)]
        private unsafe fixed byte       _called_number[32];
        /// <summary>
        /// Called number ends at 396, so these 115 bytes complete the 512.
        /// </summary>
        [FieldOffset(397)]
        private unsafe fixed byte       _sp1[115];

        #region Properties
        public uint Callid { get => _callid; set => _callid = value; }
        public byte Source { get => _source; set => _source = value; }
        public byte Type { get => _type; set => _type = value; }
        public uint Duration { get => _duration; set => _duration = value; }
        public uint Ring_duration { get => _ring_duration; set => _ring_duration = value; }
        public uint Hold_duration { get => _hold_duration; set => _hold_duration = value; }
        public uint Park_duration { get => _park_duration; set => _park_duration = value; }
        public byte Direction { get => _direction; set => _direction = value; }
        public Span<byte> Cost => MemoryMarshal.CreateSpan(ref _cost[0], 5);
        public Span<byte> Account_reference => MemoryMarshal.CreateSpan(ref _account_reference[0], 30);
        public Span<byte> Caller => MemoryMarshal.CreateSpan(ref _caller[0], 32);
        public Span<byte> Dialled_number => MemoryMarshal.CreateSpan(ref _dialled_number[0], 32);
        public Span<byte> Party1_name => MemoryMarshal.CreateSpan(ref _party1_name[0], 32);
        public Span<byte> Party1_device => MemoryMarshal.CreateSpan(ref _party1_device[0], 32);
        public Span<byte> Party2_name => MemoryMarshal.CreateSpan(ref _party2_name[0], 32);
        public Span<byte> Party2_device => MemoryMarshal.CreateSpan(ref _party2_device[0], 32);
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }

        public Clock Call_start { get => _call_start; set => _call_start = value; }
        public Span<byte> Wav_loc => MemoryMarshal.CreateSpan(ref _wav_loc[0], 100);
        public Clock Call_end { get => _call_end; set => _call_end = value; }
        public Span<byte> Called_number => MemoryMarshal.CreateSpan(ref _called_number[0], 32);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 115);
        #endregion
    }
}
