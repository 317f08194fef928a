/*
 * Contract for startup feedback: information and error messages, boolean confirmations for copy,
 * corrupt and new systems and for manual login, two notices, and hiding or showing again.
 */
using Lorlemex.Modules.SystemInitialisation.Models;
using Lorlemex.ServiceLayer;
using Lorlemex.Startup.Windows.Login;

namespace Lorlemex.Modules.SplashScreen;

public interface IStartupInformant
{
    void Information(string message);
    void Error(string message);
    bool PerformManualLogin(string groupId, string userId, IServiceFactory serviceFactory, ILoginManager loginManager);
    bool PerformCopySystemConfirmation();
    void PerformClientSetupFailedWarning();
    bool PerformCorruptSystemConfirmation(CorruptSystemModel model);
    bool PerformCreateNewSystemConfirmation(CreateNewSystemModel model);
    void PerformSystemCreatedSuccessfully();
    void Hide();
    void UnHide();
}
