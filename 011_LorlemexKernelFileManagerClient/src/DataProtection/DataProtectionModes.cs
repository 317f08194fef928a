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
        Mode13
    }
}
