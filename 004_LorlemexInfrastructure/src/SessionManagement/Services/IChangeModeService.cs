/*
 * Declares three mode-switching calls, and each reports its outcome as a bool.
 */
namespace Lorlemex.Infrastructure.SessionManagement.Services
{
    public interface IChangeModeService
    {
        bool EnterSingleUserMode();

        bool EnterMultiUserMode();

        bool ToggleUserMode();
    }
}
