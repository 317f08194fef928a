using System.Runtime.InteropServices;
using System.Text;

namespace ElsaTix.PInvoke.Windows.Mpr
{
    public class MprWrapper
    {
        /// <summary>
        /// Gives the remote name ("\\server\share") behind a local drive such as "C:". On return
        /// length holds the buffer size needed when the buffer was too small.
        /// </summary>
        public int WNetGetConnection(string localName, StringBuilder remoteName, ref int length)
        {
            return NativeMethods.WNetGetConnectionW(localName, remoteName, ref length);
        }

        private static class NativeMethods
        {
            [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
            internal static extern int WNetGetConnectionW(string lpLocalName, StringBuilder lpRemoteName, ref int lpnLength);
        }
    }
}
