using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// TXAC_WBS0 record, as its model uses it. The members and their types are those of the
    /// model; the text widths and the 128-byte size are not given in the code and are set here.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_WBS0
    {
        [FieldOffset(0)] private byte _siteno;
        [FieldOffset(1)] private byte _objtype;
        [FieldOffset(2)] private fixed byte _dipref[10];
        [FieldOffset(12)] private fixed byte _webref[40];
        [FieldOffset(52)] private Clock _first_sync;
        [FieldOffset(59)] private Clock _last_sync;
        [FieldOffset(66)] private Clock _last_attempt;
        [FieldOffset(73)] private fixed byte _sp1[55];

        public byte Siteno { get => _siteno; set => _siteno = value; }
        public byte Objtype { get => _objtype; set => _objtype = value; }
        public Span<byte> Dipref => MemoryMarshal.CreateSpan(ref _dipref[0], 10);
        public Span<byte> Webref => MemoryMarshal.CreateSpan(ref _webref[0], 40);
        public Clock First_sync { get => _first_sync; set => _first_sync = value; }
        public Clock Last_sync { get => _last_sync; set => _last_sync = value; }
        public Clock Last_attempt { get => _last_attempt; set => _last_attempt = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 55);
    }
}
