/*
 * Gives the loaded package and looks up the package of a given company.
 */
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Providers
{
    public interface IPackageProvider
    {
        Package LoadedPackage { get; }

        Package PackageForCompany(Company company);
    }
}
