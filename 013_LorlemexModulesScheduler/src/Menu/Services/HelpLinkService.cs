/*
 * Opens a help page in the system browser for a menu item. Each ShowHelp overload collects the
 * product version and kernel licence number from the injected parameter sources, asks the link
 * creator for a URL, and hands it to ExecuteUrl. The function overload also sends the company id,
 * the major version and the current username.
 */
using System.Diagnostics;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Parameters;

namespace Lorlemex.Modules.Scheduler.Menu.Services
{
    public class HelpLinkService : IHelpLinkService
    {
        private readonly IHelpLineLinkCreator _linkCreator;
        private readonly ICompanyParametersProvider _companyParametersProvider;
        private readonly SystemParametersModel _systemParameters;
        private readonly UserContext _userContext;

        public HelpLinkService(
            IHelpLineLinkCreator linkCreator,
            ICompanyParametersProvider companyParametersProvider,
            SystemParametersModel systemParameters,
            UserContext userContext)
        {
            _linkCreator = linkCreator;
            _companyParametersProvider = companyParametersProvider;
            _systemParameters = systemParameters;
            _userContext = userContext;
        }

        /// <summary>
        /// Used for ordinary function entries. The ushort entry point widens to the creator's int
        /// parameter without loss.
        /// </summary>
        public void ShowHelp(string filename, string filetype, ushort entrypoint)
        {
            var url = _linkCreator.MakeLinkForMenuHelp(
                _systemParameters.Version(),
                _companyParametersProvider.LoadedParameters.KernelLicenceNumber,
                _companyParametersProvider.LoadedParameters.CompanyId,
                _systemParameters.MajorVersion.ToByte(),
                _userContext.Username,
                filename,
                filetype,
                entrypoint);
            ExecuteUrl(url);
        }

        /// <summary>
        /// Package-level help needs only the package, the version and the kernel licence number.
        /// </summary>
        public void ShowHelp(string packageId)
        {
            var url = _linkCreator.MakeLink(new Package(packageId), _systemParameters.Version(), _companyParametersProvider.LoadedParameters.KernelLicenceNumber);
            ExecuteUrl(url);
        }

        private void ExecuteUrl(string url)
        {
            using var myProcess = new Process();
            // With UseShellExecute set, the URL can be used as the file name and the operating
            // system opens it with its default handler. Disposing the Process object afterwards
            // only releases this handle.
            myProcess.StartInfo.UseShellExecute = true;
            myProcess.StartInfo.FileName = url;
            myProcess.Start();
        }
    }
}
