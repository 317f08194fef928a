/*
 * Detaches the current process from its session and reattaches it later. Detach closes data
 * protection files, then all open files, then rewrites this user's session entry with status 'A'.
 * ReAttach reopens both kinds of file in the same order and rewrites the entry with the caller's
 * status. Both session updates go through NewFunc, which runs inside the session queue's locked
 * action so that the entry changes while the shared Sessions are held.
 */
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client.Services;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
using Lorlemex.Kernel.Windows;
using ElsaTix.PInvoke.Windows.Abstractions;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Services
{
    public class AttachingDetachingService : IAttachingDetatchingService
    {
        private readonly ISessionConnection _sessionConnection;
        private readonly IDataProtectionContext _dataProtectionContext;
        private readonly IDataProtectionService _dataProtectionService;
        private readonly IOpenFileManager _openFileManager;
        private readonly IServiceFactory _serviceFactory;
        private readonly ICompanyParametersProvider _companyParametersProvider;
        private readonly CompanyContext _companyContext;
        private readonly FunctionDetails _functionDetails;
        private readonly SessionContext _sessionContext;
        private readonly IRemoteDesktopServices _remoteDesktopServices;
        private readonly ISystemUserLimitProvider _systemUserLimitProvider;

        public AttachingDetachingService(
            ISessionConnection sessionConnection, 
            IDataProtectionService dataProtectionService, 
            IDataProtectionContext dataProtectionContext, 
            IOpenFileManager openFileManager, 
            IServiceFactory serviceFactory,
            ICompanyParametersProvider companyParametersProvider,
            CompanyContext companyContext,
            FunctionDetails functionDetails,
            SessionContext sessionContext,
            IRemoteDesktopServices remoteDesktopServices,
            ISystemUserLimitProvider systemUserLimitProvider)
        {
            _sessionConnection = sessionConnection;
            _dataProtectionService = dataProtectionService;
            _dataProtectionContext = dataProtectionContext;
            _openFileManager = openFileManager;
            _serviceFactory = serviceFactory;
            _companyParametersProvider = companyParametersProvider;
            _companyContext = companyContext;
            _functionDetails = functionDetails;
            _sessionContext = sessionContext;
            _remoteDesktopServices = remoteDesktopServices;
            _systemUserLimitProvider = systemUserLimitProvider;
    }

        /// <summary>
        /// Files are closed before the session entry is rewritten; if a close throws, the session
        /// update does not run.
        /// </summary>
        public void Detach()
        {
            CloseDataProtectionFiles();
            CloseAllOpenFiles();
            DetachSession();
        }

        private void CloseDataProtectionFiles()
        {
            _dataProtectionContext.Close();
        }

        private void CloseAllOpenFiles()
        {
            _openFileManager.CloseAll();
        }

        private void DetachSession()
        {
            // Detaching always writes the fixed status 'A' instead of the function's own status;
            // ReAttach later supplies the status to write.
            NewFunc('A');
        }

        /// <summary>
        /// Builds a SessionService over the locked Sessions and passes the current user number,
        /// loaded company, company group, function description and the given status to its NewFunc.
        /// The user and DLF services are made on each call and disposed when the action ends.
        /// </summary>
        private void NewFunc(char securityStatus)
        {
            _sessionConnection.PerformSessionQueueLockedAction((Sessions sessions) =>
            {
                using (var userService = _serviceFactory.MakeService<IUserService>())
                using (var dlfService = _serviceFactory.MakeService<IDlfService>())
                {
                    var sessionService = new SessionService(_sessionConnection, sessions, userService, dlfService, _remoteDesktopServices, _companyParametersProvider, _systemUserLimitProvider);
                    // The status is stored on the shared FunctionDetails before the call, so the
                    // new value stays there after this method for any other reader of that object.
                    _functionDetails.SecurityStatus = securityStatus;
                    sessionService.NewFunc(
                        _sessionContext.UserNumber, 
                        _companyContext.LoadedCompany, 
                        _companyContext.LoadedCompanyGroup, 
                        _functionDetails.Description, 
                        _functionDetails.SecurityStatus);
                }
            });
        }

        /// <summary>
        /// Reopens in the same order Detach closed things: data protection files, the other files,
        /// then the session entry. A failure in either reopen means the session update is skipped.
        /// </summary>
        public void ReAttach(char securityStatus)
        {
            ReOpenDataProtectionFiles();
            ReOpenAllFiles();
            ReAttachSession(securityStatus);
        }

        private void ReOpenDataProtectionFiles()
        {
            _dataProtectionContext.Open();
        }

        private void ReOpenAllFiles()
        {
            _openFileManager.AttachAll();
        }

        private void ReAttachSession(char securityStatus)
        {
            NewFunc(securityStatus);
        }
    }
}
