/*
 * Builds open and closed states bound to a given context, used by DataProtectionStateBase
 * transitions.
 */
namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    public interface IDataProtectionStateFactory
    {
        DataProtectionStateBase MakeOpenState(IDataProtectionContext context);
        DataProtectionStateBase MakeClosedState(IDataProtectionContext context);
    }
}
