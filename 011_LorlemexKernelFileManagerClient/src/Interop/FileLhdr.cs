/*
 * Lays out the 16-byte log file header with each field at a fixed byte offset; the group is a
 * 3-byte text field exposed as a string, and the other fields pass straight through their
 * properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// The 16-byte log file header: group, mode, checkpoint number, creation date and time and the
    /// index flag. PFileLhdr pads it to 128 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16, Pack = 1)]
    public unsafe struct FileLhdr
    {
        [FieldOffset(0)]
        fixed byte _gid[3];
        [FieldOffset(3)]
        byte _mode;
        /// <summary>
        /// Offset 4 keeps the checkpoint number four-byte aligned even with Pack = 1.
        /// </summary>
        [FieldOffset(4)]
        uint _checkpointNumber;
        /// <summary>
        /// Date2 has room for bytes 8 to 10 and Time for bytes 11 to 13, before the index flag at
        /// 14.
        /// </summary>
        [FieldOffset(8)]
        Date2 _date;
        [FieldOffset(11)]
        Time _time;
        [FieldOffset(14)]
        ushort _idx;

        /// <summary>
        /// The span aliases this struct's own bytes, so the Gid setter changes this copy in place.
        /// </summary>
        Span<byte> GidSpan => new(Unsafe.AsPointer(ref _gid[0]), 3);

        public string Gid
        {
            get => Text.ToStringUnpadded(GidSpan);
            set => Text.ToTextLeftJustified(value, GidSpan);
        }

        public byte Mode
        {
            get => _mode;
            set => _mode = value;
        }

        public uint CheckpointNumber
        {
            get => _checkpointNumber;
            set => _checkpointNumber = value;
        }

        public Date2 Date
        {
            get => _date;
            set => _date = value;
        }

        public Time Time
        {
            get => _time;
            set => _time = value;
        }

        public ushort Idx
        {
            get => _idx;
            set => _idx = value;
        }
    }
}
