using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Lorlemex.Common.IO;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows.Providers;

namespace Lorlemex.Parameters.Windows
{
    /// <summary>
    /// Reads company parameter files straight from disk, as the system parameters are read, since
    /// they are needed before the file manager is connected. The companies are those the system
    /// parameters' groups list.
    /// </summary>
    public class ParametersService : IParametersService
    {
        /// <summary>
        /// The system parameters file in the install home, as LorlemexHomeService names it; the
        /// ParametersModule reads it under this name too.
        /// </summary>
        public const string SystemParametersFileName = "axis.axk";

        // The company parameter file's name appears nowhere in the code: <id>.axp, beside the
        // company's dataset (<id>.axj) and file table (<id>.axg) in its parameters directory.
        public const string CompanyParametersFileExtension = ".axp";

        private readonly LorlemexHome _lorlemexHome;
        private readonly IParameterPathsProvider _parameterPathsProvider;
        private readonly IBinaryFileReaderWriter<SystemParametersModel> _systemParametersReader;
        private readonly IBinaryFileReaderWriter<CompanyParametersModel> _companyParametersReader;

        public ParametersService(
            LorlemexHome lorlemexHome,
            IParameterPathsProvider parameterPathsProvider,
            IBinaryFileReaderWriter<SystemParametersModel> systemParametersReader,
            IBinaryFileReaderWriter<CompanyParametersModel> companyParametersReader)
        {
            _lorlemexHome = lorlemexHome;
            _parameterPathsProvider = parameterPathsProvider;
            _systemParametersReader = systemParametersReader;
            _companyParametersReader = companyParametersReader;
        }

        /// <summary>
        /// Each group id and then its companies, in the order the groups list them; a company
        /// without a parameter file is left out. The group ids are keyed too, for the group's
        /// parameters (CompanyParametersProvider.LoadedCompanyGroupParameters).
        /// </summary>
        public ReadOnlyDictionary<Company, CompanyParametersModel> ReadAllCompanyParameters()
        {
            var groups = _systemParametersReader.Read(_lorlemexHome.Path + SystemParametersFileName).Groups;
            var companyParameters = new Dictionary<Company, CompanyParametersModel>();
            foreach (var company in groups.SelectMany(g => g.Companies.Prepend(new Company(g.GroupId))).Distinct())
            {
                var parameters = ReadCompanyParameters(company);
                if (parameters != null)
                {
                    companyParameters.Add(company, parameters);
                }
            }

            return new ReadOnlyDictionary<Company, CompanyParametersModel>(companyParameters);
        }

        /// <summary>
        /// Null when the company has no parameter file.
        /// </summary>
        public CompanyParametersModel ReadCompanyParameters(Company company)
        {
            var path = _parameterPathsProvider.ParametersDirectory(company.CompanyId) + company.CompanyId + CompanyParametersFileExtension;
            return _companyParametersReader.Exists(path) ? _companyParametersReader.Read(path) : null;
        }
    }
}
