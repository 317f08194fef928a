/*
 * Serves per-company parameter models from one dictionary, read through IParametersService when
 * the provider is constructed. The Loaded* properties look up the company or company group held in
 * CompanyContext each time they are read, so they follow whatever that context reports at that
 * moment.
 */
using System.Collections.ObjectModel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class CompanyParametersProvider : ICompanyParametersProvider
    {
        private readonly CompanyContext _companyContext;
        private readonly ReadOnlyDictionary<Lorlemex.Parameters.Company, CompanyParametersModel> _companyParameters;

        public CompanyParametersModel LoadedParameters => GetParameters(_companyContext.LoadedCompany);

        /// <summary>
        /// The group id is wrapped in a Company key, so group parameters are found only if they
        /// were stored under a Company built from that same id.
        /// </summary>
        public CompanyParametersModel LoadedCompanyGroupParameters => GetParameters(new Company(_companyContext.LoadedCompanyGroup.GroupId));
        public CompanyParametersModel GetParameters(Lorlemex.Parameters.Company companyId)
        {
            // An unknown company yields null rather than an exception.
            if (!CanProvide(companyId))
            {
                return null;
            }

            return _companyParameters[companyId];
        }

        public bool CanProvide(Lorlemex.Parameters.Company companyId)
        {
            return _companyParameters.ContainsKey(companyId);
        }

        public ReadOnlyDictionary<Lorlemex.Parameters.Company, CompanyParametersModel> GetDictionary()
        {
            return _companyParameters;
        }

        public CompanyParametersProvider(
            CompanyContext companyContext,
            IParametersService parameterFileService)
        {
            _companyContext = companyContext;
            _companyParameters = parameterFileService.ReadAllCompanyParameters();
        }
    }
}
