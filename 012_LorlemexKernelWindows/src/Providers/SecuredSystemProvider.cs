/*
 * Asks ISecuredSystemChecker once, at construction, whether the home directory is a secured
 * system, and keeps that answer.
 */
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class SecuredSystemProvider : ISecuredSystemProvider
    {
        public bool IsSecuredSystem { get; }

        public SecuredSystemProvider(ISecuredSystemChecker securedSystemChecker, LorlemexHome lorlemexHome)
        {
            IsSecuredSystem = securedSystemChecker.IsSecuredSystem(lorlemexHome.Path);
        }
    }
}
