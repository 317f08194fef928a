using System;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows.Windows
{
    internal static class Win32Constants
    {
        /// <summary>
        /// Value -1, which CreateFile returns when it fails.
        /// </summary>
        public static readonly IntPtr InvalidHandleValue = (IntPtr)(-1);

        public const uint ErrorSuccess = 0u;
    }
}
