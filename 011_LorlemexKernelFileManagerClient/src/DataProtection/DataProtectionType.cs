/*
 * Selects which log direction a status applies to.
 */
namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    public enum DataProtectionType
    {
        RollForward = 0,
        RollBackward = 1
    }
}
