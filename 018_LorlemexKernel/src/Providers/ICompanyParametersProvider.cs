/*
 * Serves company parameter models: those of the loaded company and of its group, those of a
 * company that CanProvide accepts, and a read-only dictionary keyed by Company.
 */
using System.Collections.ObjectModel;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Providers
{
    public interface ICompanyParametersProvider
    {
        bool CanProvide(Company companyId);
        CompanyParametersModel LoadedParameters { get; }
        CompanyParametersModel LoadedCompanyGroupParameters { get; }
        CompanyParametersModel GetParameters(Company companyId);
        ReadOnlyDictionary<Company, CompanyParametersModel> GetDictionary();
    }
}
