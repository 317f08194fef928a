/*
 * Decides whether client setup should run, then runs it and waits.
 */
namespace Lorlemex.Modules.SystemInitialisation.Services;

public interface IClientSetupService
{
    bool ShouldRunSetup();
    void ExecuteSetupAndWaitForExit();
}
