using System.Runtime.InteropServices;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Index parameter block of an open index file. Callers work on copies, so a change lasts only
    /// when the copy is stored back.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IPB
    {
        public IP ip;
        /// <summary>
        /// File type indicator; 83 ('S') marks a scratch file, which is never logged.
        /// </summary>
        public byte sch;
        public ushort fno;

        /// <summary>
        /// dpb, when given, is the block of the data file the index points into; otherwise the
        /// data file number comes from the file table entry.
        /// </summary>
        public IPB(IIndexFileConfigurationEntry fcn, DPB? dpb, string gid, string cid)
        {
            ip = default;
            sch = (byte)fcn.FileTypeIndicator;
            fno = (ushort)fcn.FileNumber;
            ip.p.Gid = gid;
            ip.p.Cid = cid;
            ip.p.Fnm = fcn.MakeFullFileName();
            ip.p.flg = fcn.IsNoDuplicateKeys() ? FileFlags.NoDuplicateKeys : 0;
            ip.kof = fcn.KeyOffset;
            ip.kln = fcn.KeyLength;
            ip.dfno = dpb?.fno ?? fcn.DataFileNumber;
        }

        public bool IsDirty
        {
            get => (ip.p.sts & (byte)IPBFlags.Dirty) != 0;
            set => ip.p.sts = (byte)(value ? ip.p.sts | (byte)IPBFlags.Dirty : ip.p.sts & ~(byte)IPBFlags.Dirty);
        }

        public bool IsDetached
        {
            get => (ip.p.sts & (byte)IPBFlags.Detached) != 0;
            set => ip.p.sts = (byte)(value ? ip.p.sts | (byte)IPBFlags.Detached : ip.p.sts & ~(byte)IPBFlags.Detached);
        }

        public bool IsDiskFull => (ip.p.sts & (byte)IPBFlags.DiskFull) != 0;

        public string FileName() => ip.p.Fnm;
    }
}
