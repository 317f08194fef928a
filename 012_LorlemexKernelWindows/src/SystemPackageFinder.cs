using Lorlemex.Kernel.Providers;
using Lorlemex.Parameters;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    /// <summary>
    /// Finds the first company in the loaded group whose package is of a given type, keeping the
    /// group's company order.
    /// </summary>
    public class SystemPackageFinder : ISystemPackageFinder
    {
        private readonly CompanyContext _companyContext;
        private readonly ICompanyParametersProvider _companyParametersProvider;

        public SystemPackageFinder(
            CompanyContext companyContext,
            ICompanyParametersProvider companyParametersProvider)
        {
            _companyContext = companyContext;
            _companyParametersProvider = companyParametersProvider;
        }

        public bool HasAccountsSystem()
        {
            return FindFirstAccountsSystem() != null;
        }

        public bool HasHireSystem()
        {
            return FindFirstHireSystem() != null;
        }

        public bool HasPayrollSystem()
        {
            return FindFirstPayrollSystem() != null;
        }

        public Company FindFirstAccountsSystem()
        {
            return FindFirstPackageInSystem(Package.PackageType.Accounts);
        }

        public Company FindFirstHireSystem()
        {
            return FindFirstPackageInSystem(Package.PackageType.Hire);
        }

        public Company FindFirstPayrollSystem()
        {
            return FindFirstPackageInSystem(Package.PackageType.Payroll);
        }

        private Company FindFirstPackageInSystem(Package.PackageType type)
        {
            foreach (var company in _companyContext.LoadedCompanyGroup.Companies)
            {
                var parameters = _companyParametersProvider.GetParameters(company);
                // Companies whose parameters are null are skipped, not treated as a match.
                if (parameters != null && parameters.Package.Type == type)
                {
                    return company;
                }
            }
            // Null when no company in the group runs the package; the Has methods test for exactly
            // this.
            return null;
        }
    }
}
