using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// The header common to data and index parameter blocks; the file manager is handed a pointer
    /// to it. It names the file (group, company, full file name) so that the file manager can find
    /// its own state for the file from any copy of the block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct P
    {
        public FileFlags flg;
        /// <summary>
        /// Status bits, as DPBFlags or IPBFlags.
        /// </summary>
        public byte sts;
        fixed byte _gid[8];
        fixed byte _cid[8];
        fixed byte _fnm[80];

        Span<byte> GidSpan => new(Unsafe.AsPointer(ref _gid[0]), 8);
        Span<byte> CidSpan => new(Unsafe.AsPointer(ref _cid[0]), 8);
        Span<byte> FnmSpan => new(Unsafe.AsPointer(ref _fnm[0]), 80);

        public string Gid
        {
            get => Text.ToStringUnpadded(GidSpan);
            set => Text.ToTextLeftJustified(value, GidSpan);
        }

        public string Cid
        {
            get => Text.ToStringUnpadded(CidSpan);
            set => Text.ToTextLeftJustified(value, CidSpan);
        }

        /// <summary>
        /// The full file name, as built by MakeFullFileName ("[X:]name[.ext]").
        /// </summary>
        public string Fnm
        {
            get => Text.ToStringUnpadded(FnmSpan);
            set => Text.ToTextLeftJustified(value, FnmSpan);
        }
    }

    /// <summary>
    /// The data part of a data parameter block: lock code, native record number (record 1 is the
    /// control record, caller record n is n + 2), and the sizes used when the file is created.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DP
    {
        public P p;
        public LockCodes dlock;
        public uint drn;
        /// <summary>
        /// Records per 1024-byte sector, so the record length is 1024 / rps.
        /// </summary>
        public byte rps;
        /// <summary>
        /// Maximum file size in records, 0 for no limit.
        /// </summary>
        public uint mfs;
    }

    /// <summary>
    /// The index part of an index parameter block: the key buffer, the native record number the key
    /// points to, and the key's place in the record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IP
    {
        public P p;
        /// <summary>
        /// The caller's key buffer; reads write the key found back into it.
        /// </summary>
        public nint key;
        public uint drn;
        public ushort kof;
        public byte kln;
        public ushort dfno;
        /// <summary>
        /// Non-zero asks the file manager to log the index change (mode-3 data protection).
        /// </summary>
        public byte log;
    }
}
