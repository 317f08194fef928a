using System;
using System.IO;
using System.Linq;
using System.Text;
using ElsaTix.PInvoke.Windows.Abstractions;
using ElsaTix.PInvoke.Windows.Mpr;
using ElsaTix.PInvoke.Windows.NetApi32;

namespace Lorlemex.Kernel.Windows.Libraries.Lxi
{
    /// <summary>Provides routines for handling the network.</summary>
    /// <permission cref="System.Security.PermissionSet"><para>read and create files and pipes</para></permission>
    /// <permission cref="System.Environment"><para>read the enviroment variables</para></permission>
    public static class Net
    {
        /// <summary>The maximum length of a workstation name.</summary>
        public const byte WorkstationNameMaxLength = 15;

        /// <summary>The maximum length of a server name.</summary>
        public const byte ServerNameMaxLength = 48;

        /// <summary>The maximum length of a network share name.</summary>
        public const byte ShareNameMaxLength = 128;

        /// <summary>Gets the name of the server where lorlemex is running.</summary>
        /// <returns>The function returns the server name or a null string if or an error occurs.</returns>
        /// <exception cref="System.Exception"><para>The runtime specifies that Net.GetServer has detected an error.</para><para>Net::BadVolume - Failed to get name of server</para><para>Volume not on network, use Vol::IsOnNetwork</para><para>Net::NetVolAllocFailed - Failed to allocate memory for wide string</para><para>Net::NetVolWides2s - Failed to allocate widestring to server string</para></exception>
        /// <permission cref="System.Security.PermissionSet"><para>read and create files and pipes</para></permission>
        /// <permission cref="System.Environment"><para>read the enviroment variables</para></permission>
        /// <remarks>Calls <see cref="Vol.GetVolume"/>.</remarks>
        public static string GetServer()
        {
            return GetServer(Vol.GetVolume());
        }

        /// <summary>Gets the name of the server on which a drive is located.</summary>
        /// <param name="volume">The filesystem volume or a UNC volume name (generally //server/share)</param>
        /// <returns>The function returns the server name or a null string if or an error occurs.</returns>
        /// <exception cref="System.ArgumentException">The argument is invalid.</exception>
        /// <exception cref="System.Exception"><para>The runtime specifies that Net.GetServer has detected an error.</para><para>Net::BadVolume - Failed to get name of server</para><para>Volume not on network, use Vol::IsOnNetwork</para><para>Net::NetVolAllocFailed - Failed to allocate memory for wide string</para><para>Net::NetVolWides2s - Failed to allocate widestring to server string</para></exception>
        /// <permission cref="System.Security.PermissionSet"><para>read and create files and pipes</para></permission>
        /// <permission cref="System.Environment"><para>read the enviroment variables</para></permission>
        public static string GetServer(string volume)
        {
            // Rejects null, empty and blank input with ArgumentException.
            var mpr = new MprWrapper();
            
            if (string.IsNullOrWhiteSpace(volume))
            {
                throw new ArgumentException(nameof(volume));
            }

            if (IsUncPath(volume))
            {
                // trivial comsuption
                // this can be relied on as trivial because here we know:
                // 1) volume is 2 characters longer than server.length since \\ is added prefixing volume
                //    in the usage
                // 2) the argument is of the form server\share so we can index to the first \ and take the 
                //    prefix to get the server name
                var sidx = volume.IndexOf('\\', 2);
                if (sidx == -1)
                {
                    sidx = volume.Length; //end of volume
                }

                // the server name is from index 2 to sidx
                return volume.Substring(2, sidx - 2);
            }
            else
            {
                // need to decode the logical drive into a volume
                var sb = new StringBuilder(259);
                var len = sb.Capacity;
                if (mpr.WNetGetConnection(volume, sb, ref len) != (int)Error.NO_ERROR)
                {
                    return "";
                }
                // decode the returned volume as for above
                var returned = sb.ToString();
                var cvol = "";
                // Takes the text between the leading "\\" and the next backslash, so "\\srv\share"
                // gives "srv".
                for (var i = 2; i < returned.Length; ++i)
                {
                    if (returned[i] == '\\') break;
                    cvol += returned[i];
                }
                return cvol;
            }
        }

        /// <summary>Gets the UNC 'server' and 'share' name of a network location.</summary>
        /// <param name="location">The fully qualified determination of the location. Should be in the form a:\ or \\server\share</param>
        /// <param name="skiphidden"><para>Specify true if "hidden" shares are to be skipped, otherwise specify false to allow hidden shares to be returned</para><para>NOTE: Hidden shares are shares whose net-name ends in $ for a more - see above</para></param>
        /// <param name="server"><para>When Net::GetShare success, receives the host name or the machine identification string or</para><para>the null string if unable to determine the name</para></param>
        ///  <param name="share"><para>When Net::GetShare success, receives the server share name or</para><para>the null string if unable to determine the name</para></param>
        /// <returns>The function returns true if successful and false on Win32 error determining information about the share.</returns>
        /// <exception cref="System.ArgumentException">The argument is invalid or not fully qualified.</exception>
        /// <exception cref="System.Exception"><para>The runtime specifies that Net.GetShare has detected an error.</para><para>On Win32:</para><para>Near call to Net::FAIL</para><para>Probably due to DUP__S2w</para><para>Net::BadLocation - Unable to net decode location</para><para>BIOS::GENFAIL - GetByHandle failed</para><para>Net::BadLocation - Not a fully qualified location</para></exception>
        /// <permission cref="System.Security.PermissionSet"><para>read and create files and pipes</para></permission>
        /// <permission cref="System.Environment"><para>read the enviroment variables</para></permission>
        public static bool GetShare(string location, bool skiphidden, out string server, out string share)
        {
            var mpr = new MprWrapper();
            var len = location.Length;

            // "C:" becomes "C:\". A trailing backslash is removed from any path other than a bare
            // drive root, so "C:\data\" becomes "C:\data".
            if (len == 2 && location[1] == ':')
            {
                // if there is no root specified
                // add a \\ for root - enforce x:\
                location += '\\';
            }
            else if (location.Last() == '\\')
            {
                // if the root is specified by x:\
                // leave this alone.
                // otherwise, remove the \. This
                // encodes it to x: - used for
                // resolver to UNC name later

                if (len != 3 || location[1] != ':')
                {
                    location = location.Remove(len - 1);
                }
            }

            // Assumes the location has at least two characters; anything shorter throws from the
            // indexer.
            if (location[1] == ':')
            {
                // The drive root without its backslash, for example "C:", is the form
                // WNetGetConnection takes.
                var root = Path.GetPathRoot(location).TrimEnd('\\');
                // if the drive
                var sb = new StringBuilder(1024);
                var slen = sb.Capacity;
                var result = mpr.WNetGetConnection(root, sb, ref slen);
                var netname = sb.ToString();

                switch (result)
                {
                    case (int)Error.NO_ERROR:
                        // prefixed by //
                        extract_unc(netname, out server, out share);
                        return true;
                    // A drive that is not a network connection is treated as local, so the local
                    // machine's shares are searched for one that covers the path.
                    case (int)Error.ERROR_NOT_CONNECTED:
                        server = Environment.MachineName;
                        share = null;

                        // Tries to enumerate level 2 shares if this fails with access denied
                        // falls back to level 1
                        foreach (var testshare in EnumerateLevel2SharesFallbackToLevel1IfAccessDenied(server))
                        {
                            if (testshare.MatchesPath(location))
                            {
                                share = testshare.NetName;
                                // When a share matches, it is recorded even if hidden. The search
                                // goes on only if skiphidden is set and the name ends in "$", so a
                                // hidden match stays the result when nothing better is found.
                                if (!skiphidden || !share.EndsWith('$'))
                                    break;
                            }
                        }
                        return true;
                    default:
                        // Any other WNet error is raised, not returned as false.
                        throw new Exception($"Could not resolve network location of {root} error code: {result}");
                }
            }
            else
            {
                // operating with the UNC's rather than a drive letter
                extract_unc(location, out server, out share);
                return true;
            }
        }

        /// <summary>Gets the Windows 95+ machine identifier string.</summary>
        /// <returns>The function returns the machine name or a null string if an error occurs.</returns>
        /// <exception cref="System.Exception"><para>The runtime specifies that Net.GetComputerName has detected an error.</para><para>Win32-only, Net::FAIL - Operation failed with reason</para></exception>
        /// <permission cref="System.Security.PermissionSet"><para>read and create files and pipes</para></permission>
        /// <permission cref="System.Environment"><para>read the enviroment variables</para></permission>
        public static string GetComputerName()
        {
            return Environment.MachineName;
        }

        private static bool IsUncPath(string path)
        {
            return path.Length > 2 && path[0] == '\\' && path[1] == '\\';
        }

        /// <summary>
        /// Full share details need more rights, so access denied falls back to names and paths
        /// only.
        /// </summary>
        private static System.Collections.Generic.List<Share> EnumerateLevel2SharesFallbackToLevel1IfAccessDenied(string server)
        {
            var enumerator =
                new ShareEnumerator(new NetApi32Wrapper());
            try
            {
                return EnumerateLevel2Shares(enumerator, server);
            }
            catch (UnauthorizedAccessException)
            {
                return EnumerateLevel1Shares(enumerator, server);
            }
        }

        private static System.Collections.Generic.List<Share> EnumerateLevel2Shares(IShareEnumerator enumerator,
            string server)
        {
            return enumerator.EnumerateSharesOnServer(server, ShareLevel.AllShareInformation);
        }

        private static System.Collections.Generic.List<Share> EnumerateLevel1Shares(IShareEnumerator enumerator,
            string server)
        {
            return enumerator.EnumerateSharesOnServer(server, ShareLevel.ShareNameAndPathName);
        }

        /// <summary>The volume type. This indicates the type of volume being returned.</summary>
        public enum Type : ushort
        {
            /// <summary>Not on network.</summary>
            NoNet,

            /// <summary>DR-NET on network.</summary>
            DrNet = 1,

            /// <summary>Novell on network.</summary>
            Novell,

            /// <summary>Microsoft Windows network drive.</summary>
            MsNet
        }

        /// <summary>Parses the netname and gives the server and share portions of it</summary>
        /// <param name="location"><para>The fully qualified determination of the location. Should be in the form a:\ or \\server\share</para></param>
        /// <param name="server">The string to hold the server portion of the volume.</param>
        /// <param name="share">The string to hold the share portion of the volume.</param>
        private static void extract_unc(string location, out string server, out string share)
        {
            // Splits at the first backslash after the "\\" prefix: "\\srv\share" gives server "srv"
            // and share "share". In a deeper path, the first segment after the server is the share.
            var segments = location.Substring(2).Split('\\');
            server = segments[0];
            share = segments.Length > 1 ? segments[1] : "";
        }
    }
}
