/*
 * Sets up a session for a company through the session manager. EstablishSession passes
 * CreateSession to the session connection as a callback. CreateSession obtains a licence, a
 * session id and the company entry, and opens the data protection context. It clears failed
 * session records when this is the first user up, then ties the session to the company and
 * registers the current function. IsFirstUserUp and IsCorrupt are filled in during that run, so
 * they have meaning only after EstablishSession.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.SessionManager.Client;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
using Lorlemex.Kernel.Windows;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using System.Collections.Generic;

namespace Lorlemex.Startup.Windows.SessionManager
{
    public class SessionEstablisher : ISessionEstablisher
    {
        private readonly ISessionConnection _sessionConnection;
        private readonly CompanyContext _companyContext;
        private readonly IServiceFactory _serviceProvider;
        private readonly ISessionServiceFactory _sessionServiceFactory;
        private readonly SystemParametersModel _systemParameters;
        private readonly ITerminalServices _terminalServices;
        private readonly FunctionDetails _functionDetails;
        private readonly IDataProtectionContext _dataProtectionContext;

        public bool IsCorrupt { get; private set; }

        public SessionEstablisher(
            ISessionConnection sessionConnection,
            IServiceFactory serviceProvider,
            ISessionServiceFactory sessionServiceFactory,
            CompanyContext companyContext,
            SystemParametersModel systemParameters,
            ITerminalServices terminalServices,
            FunctionDetails functionDetails,
            IDataProtectionContext dataProtectionContext)
        {
            _sessionConnection = sessionConnection;
            _serviceProvider = serviceProvider;
            _sessionServiceFactory = sessionServiceFactory;
            _companyContext = companyContext;
            _systemParameters = systemParameters;
            _terminalServices = terminalServices;
            _functionDetails = functionDetails;
            _dataProtectionContext = dataProtectionContext;
        }

        public bool IsFirstUserUp { get; private set; }

        public ushort EstablishSession(string companyId)
        {
            var useBulkEntry = false;
            // Returns the value Connect produces, with CreateSession supplied as the callback that
            // receives the Sessions object.
            return _sessionConnection.Connect((sessions) => CreateSession(sessions, companyId, useBulkEntry));
        }

        private ushort CreateSession(Sessions sessions, string companyId, bool useBulkEntry)
        {
            var company = new Company(companyId);

            // Both services stay open for the whole sequence and are disposed together when the
            // session id is returned or an exception leaves.
            using (var userService = _serviceProvider.MakeService<IUserService>())
            using (var dlfService = _serviceProvider.MakeService<IDlfService>())
            {
                var sessionService = _sessionServiceFactory.MakeSessionService(userService, dlfService, sessions);
                // The licence is keyed by machine name and terminal services session id; the id is
                // 0 outside a terminal server.
                var license = sessionService.NewLicence(System.Environment.MachineName, (ushort)_terminalServices.TerminalServicesSessionId);
                var sessionId = sessionService.NewSession(license, ref useBulkEntry);
                var isFirstUser = sessionService.NewCompany(sessionId, companyId, _companyContext.LoadedCompanyGroup);

                IsFirstUserUp = isFirstUser.FirstUser;

                // The data protection context is opened after the company entry is made and before
                // the record checks below.
                _dataProtectionContext.Open();

                // Failed-session cleanup runs only for the first user up, and only when
                // ReadFailureCorrupt returns anything other than 255.
                if( dlfService.ReadFailureCorrupt(company) != 255 && isFirstUser.FirstUser)
                {
                    SetSystemBadIfFailedSession(company, userService, dlfService);
                }

                userService.SetCompany(sessionId, companyId);

                // Read after any cleanup above has run.
                IsCorrupt = dlfService.IsCorrupt(company);

                sessionService.NewFunc(sessionId, _companyContext.LoadedCompany, _companyContext.LoadedCompanyGroup, _functionDetails.Description, _functionDetails.SecurityStatus);

                return sessionId;
            }
        }

        /// <summary>
        /// Walks the failed session records for the loaded group, up to the configured session
        /// limit. Records with Status of 86 or more are passed to dlfService.SetBad with the status
        /// as a character. Every record, whether marked or not, is then zeroed by its record number
        /// cast to ushort.
        /// </summary>
        private void SetSystemBadIfFailedSession(Company company, IUserService userService, IDlfService dlfService)
        {
            IEnumerable<TXK_USER0Model> failedSessionRecords = userService.ReadFailedSessions(_systemParameters.SessionLimit, _companyContext.LoadedCompanyGroup);

            foreach (TXK_USER0Model model in failedSessionRecords)
            {
                if (model.Status >= 86)
                {
                    dlfService.SetBad(company, model.Node, model.Vc, model.Userid, model.Funcdesc, (char)model.Status, 152, 0, model.Funcdesc);
                }

                userService.Zero((ushort)model.RandomRecordNumber);
            }
        }
    }
}
