/*
 * Forwards GetSystemMetrics and RegisterWindowMessageW to user32, passing the enum value as the
 * native index.
 */
using System.Runtime.InteropServices;

namespace ElsaTix.PInvoke.Windows.User32
{
    public class User32Wrapper : IUser32
    {
        public int GetSystemMetrics(SystemMetric metric) => NativeMethods.GetSystemMetrics((int)metric);

        /// <summary>
        /// Registered message ids lie between 0xC000 and 0xFFFF, so the cast to int stays positive;
        /// 0 still means failure.
        /// </summary>
        public int RegisterWindowMessage(string message) => (int)NativeMethods.RegisterWindowMessageW(message);

        private static class NativeMethods
        {
            [DllImport("user32.dll")]
            internal static extern int GetSystemMetrics(int nIndex);

            [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            internal static extern uint RegisterWindowMessageW(string lpString);
        }
    }
}
