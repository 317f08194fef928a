/*
 * Reads the package from company parameters, either for the company loaded in context or for a
 * given company.
 */
using Lorlemex.Kernel.Providers;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class PackageProvider : IPackageProvider
    {
        private readonly ICompanyParametersProvider _companyParametersProvider;

        public Package LoadedPackage => _companyParametersProvider.LoadedParameters.Package;

        public Package PackageForCompany(Lorlemex.Parameters.Company company)
        {
            // Requires a company the parameters provider can supply, since GetParameters returns
            // null otherwise.
            return _companyParametersProvider.GetParameters(company).Package;
        }

        public PackageProvider(ICompanyParametersProvider companyParametersProvider)
        {
            _companyParametersProvider = companyParametersProvider;
        }
    }
}
