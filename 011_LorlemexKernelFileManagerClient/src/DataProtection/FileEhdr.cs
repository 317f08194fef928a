/*
 * Fixed 128-byte log entry header mapped byte for byte at explicit offsets, so it can be copied to
 * and from unmanaged memory; only the time and the checkpoint payload are exposed as properties.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    public struct FileEhdr
    {
        [FieldOffset(0)]
        ushort _client;
        [FieldOffset(2)]
        byte _fno_l;
        [FieldOffset(3)]
        uint _rrn;
        [FieldOffset(7)]
        byte _typ;
        [FieldOffset(8)]
        Tod _time;
        [FieldOffset(13)]
        unsafe fixed byte _cid[3];
        [FieldOffset(16)]
        unsafe fixed byte _extrans_userid[8];
        [FieldOffset(24)]
        Tod _extrans_tod;
        /// <summary>
        /// _fno_l and _fno_h are stored apart, at offsets 2 and 29.
        /// </summary>
        [FieldOffset(29)]
        byte _fno_h;
        [FieldOffset(30)]
        unsafe fixed byte _spare[2];

        [FieldOffset(32)]
        unsafe fixed byte _data[96];

        /// <summary>
        /// _chkpinfo starts at the same offset as _data, so setting CheckpointInfo rewrites the
        /// start of the 96-byte payload.
        /// </summary>
        [FieldOffset(32)]
        CheckPointInfo _chkpinfo;

        public Tod Time
        {
            get => _time;
            set => _time = value;
        }

        public CheckPointInfo CheckpointInfo
        {
            get => _chkpinfo;
            set => _chkpinfo = value;
        }
    }
}
