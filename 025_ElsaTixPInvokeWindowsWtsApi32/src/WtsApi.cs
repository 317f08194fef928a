/*
 * Declares P/Invoke bindings to Wtsapi32 for querying Windows session information and freeing the
 * unmanaged buffer that query returns.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable SA1600

namespace ElsaTix.PInvoke.Windows.WtsApi32
{
    internal static class WtsApi
    {
        /// <summary>
        /// The buffer returned in ppBuffer is allocated by Windows, so release it with
        /// WTSFreeMemory.
        /// </summary>
        [DllImport("Wtsapi32.dll", CharSet = CharSet.Ansi)]
        public static extern bool WTSQuerySessionInformationA(
            IntPtr hServer,
            int sessionId,
            InfoClass infoClass,
            out IntPtr ppBuffer,
            out int bytesReturned);

        [DllImport("Wtsapi32.dll")]
        public static extern void WTSFreeMemory(IntPtr memory);
    }
}
