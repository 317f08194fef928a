/*
 * Describes a fixed 11,399-byte block of system data with explicit byte offsets, so every field
 * sits at an exact byte position with no padding between fields. Most regions stay private raw
 * bytes. A few are exposed through span views and through properties that read or write single
 * bytes or text at set positions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.Windows.Sys
{
    /// <summary>
    /// Offsets run back to back with no gaps, and the last field, a 4-byte uint at 11395, ends
    /// exactly at the declared size of 11399. Adding or resizing a field therefore means shifting
    /// every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 11399)]
    internal unsafe struct SystemData
    {
        [FieldOffset(0)] private fixed byte _pda[1024];

        [FieldOffset(1024)] private fixed byte _scgtbl[30];

        [FieldOffset(1054)] private fixed byte _lcgtbl[500];

        [FieldOffset(1554)] private fixed byte _sca[1024];

        [FieldOffset(2578)] private fixed byte _ofcns[5120];

        [FieldOffset(7698)] private fixed byte _odpbs[1740];

        [FieldOffset(9438)] private fixed byte _oipbs[1120];

        [FieldOffset(10558)] private byte _clean;

        [FieldOffset(10559)] private byte _dpstat;

        [FieldOffset(10560)] private byte _dpsusp;

        [FieldOffset(10561)] private fixed byte _revdevname[128];

        [FieldOffset(10689)] private ushort _repdevice;

        [FieldOffset(10691)] private ushort _repflags;

        [FieldOffset(10693)] private ushort _repcols;

        [FieldOffset(10695)] private ushort _replines;

        [FieldOffset(10697)] private fixed byte _vcb[404];

        [FieldOffset(11101)] private byte _fill;

        [FieldOffset(11102)] private ushort _uid;

        [FieldOffset(11104)] private fixed byte _funcdet[75];

        /// <summary>
        /// Date2 gets the three bytes up to the next field at 11182.
        /// </summary>
        [FieldOffset(11179)] private Date2 _sysdate;

        [FieldOffset(11182)] private fixed byte _userid[20];

        [FieldOffset(11202)] private ushort _drnet;

        [FieldOffset(11204)] private fixed byte _dsa[128];

        [FieldOffset(11332)] private ushort _debug;

        [FieldOffset(11334)] private ushort _sumode;

        [FieldOffset(11336)] private fixed byte _suscdrv[3];

        [FieldOffset(11339)] private fixed byte _prgdrv[3];

        [FieldOffset(11342)] private ushort _prgro;

        [FieldOffset(11344)] private ulong _sessionid;

        [FieldOffset(11352)] private fixed byte _spare2[33];

        [FieldOffset(11385)] private byte _ovltyp;

        [FieldOffset(11386)] private ushort _qmid;

        [FieldOffset(11388)] private ushort _fmid;

        [FieldOffset(11390)] private uint _spare;

        [FieldOffset(11394)] private byte _level;

        [FieldOffset(11395)] private uint _parent;

        /// <summary>
        /// Each span is built from a pointer to a fixed buffer inside this struct, so reads and
        /// writes through it act on the struct's own bytes.
        /// </summary>
        private unsafe Span<byte> Sca => new(Unsafe.AsPointer(ref _sca[0]), 1024);

        private unsafe Span<byte> Suscdrv => new(Unsafe.AsPointer(ref _suscdrv[0]), 3);

        public unsafe Span<byte> Pda => new(Unsafe.AsPointer(ref _pda[0]), 1024);

        public Date2 SystemDate
        {
            get => _sysdate;
            set => _sysdate = value;
        }

        public byte SelectedSalesLedger
        {
            // This is byte 220 of the 1024-byte block at offset 1554, which is absolute offset
            // 1774; the purchase ledger uses the next byte, 1775.
            get => Sca[220];
            set => Sca[220] = value;
        }

        public byte SelectedPurchaseLedger
        {
            get => Sca[221];
            set => Sca[221] = value;
        }

        public string SingleUserModeScratchDrive
        {
            // All three bytes are decoded with no trimming, so any NUL padding stays in the
            // returned string.
            get => Encoding.ASCII.GetString(Suscdrv.ToArray());
            set => Datatypes.Text.ToNullTerminatedText(value, Suscdrv);
        }
    }
}
