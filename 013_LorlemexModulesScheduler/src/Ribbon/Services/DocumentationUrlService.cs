/*
 * Builds the documentation link for the current context: a fixed base address followed by a query
 * that carries a product code taken from the system version, the kernel licence number, the loaded
 * company id and the current username.
 */
using Lorlemex.Kernel.Providers;
using Lorlemex.Parameters;


namespace Lorlemex.Modules.Scheduler.Ribbon.Services
{
    public class DocumentationUrlService : IDocumentationUrlService
    {
        private readonly SystemParametersModel _systemParameters;
        private readonly ICompanyParametersProvider _companyParametersProvider;
        private readonly Kernel.UserContext _userContext;

        public DocumentationUrlService(SystemParametersModel systemParameters, ICompanyParametersProvider companyParametersProvider, Kernel.UserContext userContext)
        {
            _systemParameters = systemParameters;
            _companyParametersProvider = companyParametersProvider;
            _userContext = userContext;
        }

        public string MakeDocumentationUrl()
        {
            var sysPar = _systemParameters;
            var compPar = _companyParametersProvider;
            
            string url = "https://www.sybenex.co.uk/documentation/";
            // Parameters are added in the order P, K, I, U, then SV when present.
            string param = "BooksByProduct.asp?P=" + MakeParameterForVersion(sysPar.Version());
            param += "&K=" + sysPar.KernelLicenceNumber;
            param += "&I=" + compPar.LoadedParameters.CompanyId;
            param += "&U=" + _userContext.Username;
            // The SV parameter holds the major version as a byte and is added only when IsV11
            // reports true.
            if (sysPar.IsV11())
            {
                param += $"&SV={sysPar.MajorVersion.ToByte()}";
            }

            url += param;
            return url;
        }
        
        private string MakeParameterForVersion(LorlemexVersion ver)
        {
            // Maps each version to its product code string, so V3 gives "23". D1, V1 and V2 share
            // "1", and any unlisted version gives "??", which still goes into the URL.
            switch (ver)
            {
                case LorlemexVersion.D1: return "1";
                case LorlemexVersion.V1: return "1";
                case LorlemexVersion.V2: return "1";
                case LorlemexVersion.V3: return "23";
                case LorlemexVersion.V4: return "24";
                case LorlemexVersion.V5: return "31";
                case LorlemexVersion.V6: return "36";
                case LorlemexVersion.V7: return "41";
                case LorlemexVersion.V8: return "44";
                case LorlemexVersion.V9: return "47";
                case LorlemexVersion.V10: return "51";
                case LorlemexVersion.V11: return "56";
                case LorlemexVersion.V12: return "77";
                default:
                    return "??";
            }
        }
    }
}
