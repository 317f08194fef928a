using System;

namespace ElsaTix.PInvoke.Windows.NetApi32
{
    /// <summary>
    /// A share on a server: its net name and the local path it exposes.
    /// </summary>
    public class Share
    {
        public Share(string netName, string path)
        {
            NetName = netName;
            Path = path;
        }

        public string NetName { get; }

        public string Path { get; }

        /// <summary>
        /// True when the location is the shared folder or lies below it ("C:\data\x" matches a
        /// share of "C:\data" or of "C:\"). Case is ignored.
        /// </summary>
        public bool MatchesPath(string location)
        {
            if (string.IsNullOrEmpty(Path) || string.IsNullOrEmpty(location))
            {
                return false;
            }

            var root = Path.TrimEnd('\\');
            var target = location.TrimEnd('\\');
            if (string.Equals(root, target, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return target.StartsWith(root + "\\", StringComparison.OrdinalIgnoreCase);
        }
    }
}
