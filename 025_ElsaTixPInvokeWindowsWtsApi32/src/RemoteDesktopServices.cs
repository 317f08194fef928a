using System;
using System.Runtime.InteropServices;
using ElsaTix.PInvoke.Windows.Abstractions;

namespace ElsaTix.PInvoke.Windows.WtsApi32
{
    /// <summary>
    /// Reads the Remote Desktop client name of the current session on this server.
    /// </summary>
    public class RemoteDesktopServices : IRemoteDesktopServices
    {
        private static readonly IntPtr CurrentServer = IntPtr.Zero;
        private const int CurrentSession = -1;

        /// <summary>
        /// "" outside a remote session, or when the query fails.
        /// </summary>
        public string ClientName
        {
            get
            {
                if (!WtsApi.WTSQuerySessionInformationA(CurrentServer, CurrentSession, InfoClass.WTSClientName, out var buffer, out _))
                {
                    return "";
                }

                try
                {
                    return Marshal.PtrToStringAnsi(buffer) ?? "";
                }
                finally
                {
                    WtsApi.WTSFreeMemory(buffer);
                }
            }
        }
    }
}
