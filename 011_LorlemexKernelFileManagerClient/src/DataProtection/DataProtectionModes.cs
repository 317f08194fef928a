namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    /// <summary>
    /// Combined members follow the single ones in order, for example Mode12 covers modes 1 and 2.
    /// </summary>
    public enum DataProtectionModes : byte
    {
        None,
        Mode1,
        Mode2,
        Mode12,
        Mode3,
        Mode13,

        // Names the callers use; callers OR them, and 1|2 and 1|4 give Mode12 and Mode13.
        NONE = None,
        ROLLFORWARD = Mode1,
        ROLLBACKWARD = Mode2,
        ROLLBACKWARDENHANCED = Mode3
    }
}
