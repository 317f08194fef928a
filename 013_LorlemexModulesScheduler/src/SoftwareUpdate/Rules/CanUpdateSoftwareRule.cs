/*
 * Allows software updates only for an administrator on a local server. The answer is fixed at
 * construction, so later context changes are not seen.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows;

namespace Lorlemex.Modules.Scheduler.SoftwareUpdate.Rules
{
    public class CanUpdateSoftwareRule : ICanUpdateSoftwareRule
    {
        private readonly bool _canUpdateSoftware;

        public bool CanUpdateSoftware => _canUpdateSoftware;

        public CanUpdateSoftwareRule(UserContext userContext, ServerContext serverContext)
        {
            _canUpdateSoftware = userContext.User.IsAdministrator && serverContext.IsLocal;
        }
    }
}
