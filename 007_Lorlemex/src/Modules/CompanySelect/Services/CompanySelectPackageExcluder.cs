/*
 * Reports whether a package is one of the kernel configuration's excluded packages, compared with
 * ==. The company selection view model uses it to leave companies out.
 */
using Lorlemex.Infrastructure;
using Lorlemex.Kernel.Config;
using Lorlemex.Parameters;

namespace Lorlemex.Modules.CompanySelect.Services;

public class CompanySelectPackageExcluder : ICompanySelectPackageExcluder
{
    private readonly IKernelConfigurationCached _kernelConfiguration;

    public CompanySelectPackageExcluder(IKernelConfigurationCached kernelConfiguration)
    {
        _kernelConfiguration = kernelConfiguration;
    }

    public bool IsExcluded(Package package)
    {
        return _kernelConfiguration.ExcludedPackages.Any(p => p == package);
    }
}
