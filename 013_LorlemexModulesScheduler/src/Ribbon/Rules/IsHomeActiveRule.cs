/*
 * Home is active unless the loaded package is payroll; this is decided once at construction, so
 * later package changes are not reflected.
 */
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Modules.Scheduler.Ribbon.Rules
{
    public class IsHomeActiveRule : IIsHomeActiveRule
    {
        private readonly bool _isActive;

        public IsHomeActiveRule(IPackageProvider packageProvider)
        {
           _isActive = !packageProvider.LoadedPackage.IsPayroll;
        }

        public bool IsActive()
        {
            return _isActive;
        }
    }
}
