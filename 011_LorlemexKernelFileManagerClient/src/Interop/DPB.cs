using System.Runtime.InteropServices;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Data parameter block of an open data file. Callers work on copies, so a change lasts only
    /// when the copy is stored back.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DPB
    {
        public DP dp;
        /// <summary>
        /// The record buffer for reads and writes.
        /// </summary>
        public nint buf;
        /// <summary>
        /// File type indicator; 83 ('S') marks a scratch file, which is never logged.
        /// </summary>
        public byte typ;
        public ushort fno;

        public DPB(IDataFileConfigurationEntry fcn, string gid, string cid)
        {
            dp = default;
            buf = 0;
            typ = (byte)fcn.FileTypeIndicator;
            fno = (ushort)fcn.FileNumber;
            dp.p.Gid = gid;
            dp.p.Cid = cid;
            dp.p.Fnm = fcn.MakeFullFileName();
            dp.p.flg = FileFlags.DataFile | (fcn.IsAutoSize() ? FileFlags.AutoSize : 0) | (fcn.IsFileNoHighByte() ? FileFlags.FnoHighByte : 0);
            dp.rps = fcn.RecordsPerSector;
            dp.mfs = fcn.MaximumFileSize;
        }

        public bool IsAutoSize => (dp.p.flg & FileFlags.AutoSize) != 0;

        public bool IsDirty
        {
            get => (dp.p.sts & (byte)DPBFlags.Dirty) != 0;
            set => dp.p.sts = (byte)(value ? dp.p.sts | (byte)DPBFlags.Dirty : dp.p.sts & ~(byte)DPBFlags.Dirty);
        }

        public bool IsDetached
        {
            get => (dp.p.sts & (byte)DPBFlags.Detatched) != 0;
            set => dp.p.sts = (byte)(value ? dp.p.sts | (byte)DPBFlags.Detatched : dp.p.sts & ~(byte)DPBFlags.Detatched);
        }

        public string FileName() => dp.p.Fnm;

        /// <summary>
        /// True for a file opened in forced single-user mode, whose writes are not logged.
        /// </summary>
        public bool IsForcedSuMode() => (dp.p.flg & FileFlags.SingleUserMode) != 0;
    }
}
