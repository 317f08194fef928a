namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    /// <summary>
    /// Common static constant values utilised by the system.
    /// </summary>

    internal static class GlobalConstants
    {
        /// <summary>
        /// System identifier bytes, the ASCII characters A, X, I, S.
        /// </summary>
        public static readonly byte[] DXK_SYS_ID = { (byte)'A', (byte)'X', (byte)'I', (byte)'S' };
        public static readonly byte[] DXK_SYS_VER_BCD = { 0x07, 64 };
    }
}
