/*
 * IsTerminalServer fills the version structure with only its size and a suite mask, builds a
 * condition mask for that one field, and passes both to VerifyVersionInfoW. The type mask and the
 * condition mask must name the same field, VER_SUITENAME, or the comparison tests something else.
 */
using System.Runtime.InteropServices;

namespace ElsaTix.PInvoke.Windows.Abstractions
{
    /// <summary>
    /// Asks Windows whether the Terminal Services suite is present (VerifyVersionInfo with
    /// VER_SUITE_TERMINAL), as the Windows version helpers do.
    /// </summary>
    public class VersionHelper : IVersionHelper
    {
        private const uint VER_SUITENAME = 0x40;
        private const byte VER_AND = 6;
        private const ushort VER_SUITE_TERMINAL = 0x10;

        public bool IsTerminalServer()
        {
            // VerifyVersionInfoW fails unless dwOSVersionInfoSize equals the marshalled size;
            // every other field stays zero because only the suite is compared.
            var info = new OSVERSIONINFOEXW
            {
                dwOSVersionInfoSize = (uint)Marshal.SizeOf<OSVERSIONINFOEXW>(),
                wSuiteMask = VER_SUITE_TERMINAL
            };
            // VER_AND requires every bit set in wSuiteMask to be present in the system's suite
            // mask; starting from 0 leaves all other fields unconstrained.
            var mask = NativeMethods.VerSetConditionMask(0, VER_SUITENAME, VER_AND);
            // False covers both an absent suite and a failed call; the two are not told apart
            // here.
            return NativeMethods.VerifyVersionInfoW(ref info, VER_SUITENAME, mask);
        }

        /// <summary>
        /// Field order and the 128-character inline string must follow the native OSVERSIONINFOEXW
        /// layout so each field lands at its native offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct OSVERSIONINFOEXW
        {
            public uint dwOSVersionInfoSize;
            public uint dwMajorVersion;
            public uint dwMinorVersion;
            public uint dwBuildNumber;
            public uint dwPlatformId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
            public ushort wServicePackMajor;
            public ushort wServicePackMinor;
            public ushort wSuiteMask;
            public byte wProductType;
            public byte wReserved;
        }

        private static class NativeMethods
        {
            [DllImport("kernel32.dll")]
            internal static extern ulong VerSetConditionMask(ulong conditionMask, uint typeMask, byte condition);

            [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool VerifyVersionInfoW(ref OSVERSIONINFOEXW versionInfo, uint typeMask, ulong conditionMask);
        }
    }
}
