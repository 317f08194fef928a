/*
 * Builds a per-user, per-company document directory under the home directory's data area, using
 * the user name from UserContext and the licence number from that company's parameters. The two
 * public methods differ only in whether the company comes from CompanyContext or from the caller.
 */
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class DocumentsLocationProvider : IDocumentsLocationProvider
    {
        private readonly LorlemexHome _lorlemexHome;
        private readonly CompanyContext _companyContext;
        private readonly ICompanyParametersProvider _companyParametersProvider;
        private readonly UserContext _userContext;

        public DocumentsLocationProvider(
            LorlemexHome lorlemexHome,
            CompanyContext companyContext,
            UserContext userContext,
            ICompanyParametersProvider companyParametersProvider)
        {
            _lorlemexHome = lorlemexHome;
            _companyContext = companyContext;
            _userContext = userContext;
            _companyParametersProvider = companyParametersProvider;
        }

        public string GetDocumentDirectoryForCurrentUser()
        {
            return GetDocumentDirectory(_userContext.Username, _companyContext.LoadedCompany);
        }

        public string GetDocumentDirectoryForCurrentUserForCompany(Lorlemex.Parameters.Company company)
        {
            return GetDocumentDirectory(_userContext.Username, company);
        }
        
        private string GetDocumentDirectory(string userId, Lorlemex.Parameters.Company company)
        {
            string basePath = _lorlemexHome.Path + @"data//AxisDocuments//";

            // The company must be one the parameters provider can supply, because GetParameters
            // returns null for any other.
            var parameters = _companyParametersProvider.GetParameters(company);

            // With home C:\AxisLorlemex\, licence 123, user u1 and company 01, the result is
            // C:\AxisLorlemex\data//AxisDocuments//123//u1//01//.
            string path = basePath + parameters.KernelLicenceNumber + @"//" +
                         userId + @"//" +
                         company.CompanyId;

            path += @"//";
            return path;
        }
    }
}
