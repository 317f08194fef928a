/*
 * Declares one query: whether the current user may enter single-user mode.
 */
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;


namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    public interface ISingleUserModePermissionChecker
    {
        bool CurrentUserHasSingleUserModePermissions();
    }
}
