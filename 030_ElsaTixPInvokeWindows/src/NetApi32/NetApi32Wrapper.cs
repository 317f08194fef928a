/*
 * Thin netapi32 calls for share enumeration, buffer release and local-group membership, each
 * returning the raw status code. The class also holds the status constants and share structures
 * that callers use to decode results. NetShareEnum hands back a buffer allocated by netapi32. The
 * caller must free it with NetApiBufferFree after copying the entries out.
 */
using System;
using System.Runtime.InteropServices;

namespace ElsaTix.PInvoke.Windows.NetApi32
{
    public class NetApi32Wrapper
    {
        public const int NERR_Success = 0;
        public const int ERROR_ACCESS_DENIED = 5;
        public const int ERROR_MORE_DATA = 234;
        public const int ERROR_MEMBER_IN_ALIAS = 1378;
        /// <summary>
        /// Passing -1 as the preferred length lets NetShareEnum allocate whatever the full list
        /// needs, so one call normally returns every entry.
        /// </summary>
        public const int MAX_PREFERRED_LENGTH = -1;

        /// <summary>
        /// Field order and Unicode strings match the native SHARE_INFO_1, so PtrToStructure reads
        /// each entry correctly from the returned buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SHARE_INFO_1
        {
            public string shi1_netname;
            public uint shi1_type;
            public string shi1_remark;
        }

        /// <summary>
        /// The same holds for SHARE_INFO_2, whose shi2_path is the field level-2 enumeration relies
        /// on.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SHARE_INFO_2
        {
            public string shi2_netname;
            public uint shi2_type;
            public string shi2_remark;
            public uint shi2_permissions;
            public uint shi2_max_uses;
            public uint shi2_current_uses;
            public string shi2_path;
            public string shi2_passwd;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct LOCALGROUP_MEMBERS_INFO_3
        {
            public string lgrmi3_domainandname;
        }

        public int NetShareEnum(string server, int level, out IntPtr buffer, int preferredMaximumLength, out int entriesRead, out int totalEntries, ref int resumeHandle)
        {
            return NativeMethods.NetShareEnum(server, level, out buffer, preferredMaximumLength, out entriesRead, out totalEntries, ref resumeHandle);
        }

        public int NetApiBufferFree(IntPtr buffer) => NativeMethods.NetApiBufferFree(buffer);

        /// <summary>
        /// Adds one account ("user" or "DOMAIN\user") to a local group on the server.
        /// </summary>
        public int NetLocalGroupAddMember(string server, string group, string account)
        {
            // Level 3 takes one LOCALGROUP_MEMBERS_INFO_3 per account holding just the name, and
            // the count of 1 passed below must match this one-element array.
            var info = new[] { new LOCALGROUP_MEMBERS_INFO_3 { lgrmi3_domainandname = account } };
            return NativeMethods.NetLocalGroupAddMembers(server, group, 3, info, 1);
        }

        private static class NativeMethods
        {
            [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
            internal static extern int NetShareEnum(string servername, int level, out IntPtr bufptr, int prefmaxlen, out int entriesread, out int totalentries, ref int resume_handle);

            [DllImport("netapi32.dll")]
            internal static extern int NetApiBufferFree(IntPtr buffer);

            [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
            internal static extern int NetLocalGroupAddMembers(string servername, string groupname, int level, [In] LOCALGROUP_MEMBERS_INFO_3[] buf, int totalentries);
        }
    }
}
