/*
 * Reads company parameters, either for every company at once, keyed by Company with ids matched
 * case-insensitively, or for one company.
 */
using System.Collections.ObjectModel;

namespace Lorlemex.Parameters
{
    public interface IParametersService
    {
        ReadOnlyDictionary<Company, CompanyParametersModel> ReadAllCompanyParameters();

        CompanyParametersModel ReadCompanyParameters(Company company);
    }
}
