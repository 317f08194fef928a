/*
 * Lists a server's shares as Share objects pairing net name with path. Level 2 entries carry the
 * path themselves. Level 1 entries do not, so their paths are read from the LanmanServer Shares
 * registry key, locally or remotely, and joined to entries by share name with case ignored.
 * Enumerate calls NetShareEnum repeatedly while it reports more data. Each time it copies every
 * fixed-size entry out of the native buffer and frees the buffer before the next call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ElsaTix.PInvoke.Windows.NetApi32
{
    public class ShareEnumerator : IShareEnumerator
    {
        private const string SharesKey = @"SYSTEM\CurrentControlSet\Services\LanmanServer\Shares";

        private readonly NetApi32Wrapper _netApi32;

        public ShareEnumerator(NetApi32Wrapper netApi32)
        {
            _netApi32 = netApi32;
        }

        public List<Share> EnumerateSharesOnServer(string server, ShareLevel level)
        {
            if (level == ShareLevel.AllShareInformation)
            {
                return Enumerate<NetApi32Wrapper.SHARE_INFO_2>(server, 2)
                    .Select(s => new Share(s.shi2_netname, s.shi2_path))
                    .ToList();
            }

            // Level 1 carries no path; the server keeps each share's path in its registry.
            var paths = ReadSharePaths(server);
            // A share with no registry value, or whose value has no Path= line, gets a null path,
            // which Share.MatchesPath never matches.
            return Enumerate<NetApi32Wrapper.SHARE_INFO_1>(server, 1)
                .Select(s => new Share(s.shi1_netname, paths.TryGetValue(s.shi1_netname, out var p) ? p : null))
                .ToList();
        }

        private List<T> Enumerate<T>(string server, int level) where T : struct
        {
            var result = new List<T>();
            var resume = 0;
            int status;
            do
            {
                status = _netApi32.NetShareEnum(server, level, out var buffer, NetApi32Wrapper.MAX_PREFERRED_LENGTH, out var read, out _, ref resume);
                // Access denied becomes the UnauthorizedAccessException that IShareEnumerator
                // documents, as when level 2 is requested without administrator rights.
                if (status == NetApi32Wrapper.ERROR_ACCESS_DENIED)
                {
                    throw new UnauthorizedAccessException($"Access denied enumerating shares on {server}");
                }

                if (status != NetApi32Wrapper.NERR_Success && status != NetApi32Wrapper.ERROR_MORE_DATA)
                {
                    throw new Win32Exception(status);
                }

                try
                {
                    var size = Marshal.SizeOf<T>();
                    for (var i = 0; i < read; i++)
                    {
                        // Entries lie back to back. At level 1 in a 64-bit process an entry is 24
                        // bytes (two string pointers plus a 4-byte type padded to 8), so entry 2
                        // starts at buffer + 48.
                        result.Add(Marshal.PtrToStructure<T>(buffer + i * size));
                    }
                }
                finally
                {
                    _netApi32.NetApiBufferFree(buffer);
                }
            } while (status == NetApi32Wrapper.ERROR_MORE_DATA);

            return result;
        }

        /// <summary>
        /// Each value under the Shares key is a multi-string holding "Path=C:\...".
        /// </summary>
        private static Dictionary<string, string> ReadSharePaths(string server)
        {
            var paths = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // An empty name or this machine's own name opens the local registry; any other name
            // goes through remote registry access.
            var local = string.IsNullOrEmpty(server) || string.Equals(server, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
            using var hive = local
                ? RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default)
                : RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, server);
            using var shares = hive.OpenSubKey(SharesKey);
            if (shares == null)
            {
                return paths;
            }

            foreach (var name in shares.GetValueNames())
            {
                if (shares.GetValue(name) is string[] lines)
                {
                    var path = lines.FirstOrDefault(l => l.StartsWith("Path=", StringComparison.OrdinalIgnoreCase));
                    if (path != null)
                    {
                        // Drops the five-character prefix, so "Path=C:\data" gives "C:\data". Only
                        // the first Path= line counts, and values that are not multi-strings are
                        // skipped.
                        paths[name] = path.Substring(5);
                    }
                }
            }

            return paths;
        }
    }
}
