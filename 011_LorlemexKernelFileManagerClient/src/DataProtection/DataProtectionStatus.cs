/*
 * Status of one data protection direction, with alias names for callers.
 */
namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    public enum DataProtectionStatus
    {
        Enabled = 0,
        Suspended = 1,
        Disabled = 2,

        // Names the callers use.
        ACTIVE = Enabled,
        /// <summary>
        /// NOTACTIVE and SUSPENDED share the value 1, so a switch cannot tell them apart.
        /// </summary>
        NOTACTIVE = Suspended,
        SUSPENDED = Suspended,
        UNAVAILABLE = Disabled
    }
}
