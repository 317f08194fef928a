/*
 * Wraps another session service and writes debug log lines around each call, passing arguments and
 * results through unchanged. Messages logged after a call appear only when the inner call returns;
 * an exception propagates without them.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    using Serilog;

    public class SessionServiceLoggedDecorator : ISessionService
    {
        private readonly ILogger _logger;
        private readonly ISessionService _sessionService;

        public SessionServiceLoggedDecorator(ILogger logger, ISessionService sessionService)
        {
            _logger = logger;
            _sessionService = sessionService;
        }

        public byte NewLicence(string machineName, ushort terminalServicesId)
        {
            var licenceId = _sessionService.NewLicence(machineName, terminalServicesId);
            // Logged after the call, so only successful allocations are recorded.
            _logger.Debug($"Allocated licenceId {licenceId} for machine: \'{machineName}\' tsId: \'{terminalServicesId}\'");
            return licenceId;
        }

        public ushort NewSession(byte licenceId, ref bool singleUser)
        {
            // Computed before the call, so the closing message reports the requested mode even
            // when the inner service changes singleUser through the ref parameter.
            var sessionMode = singleUser ? "single user" : "multi user";
            _logger.Debug($"Establishing {sessionMode} session");

            var sessionId = _sessionService.NewSession(licenceId, ref singleUser);

            _logger.Debug($"Allocated sessionId {sessionId} for licenceId {licenceId} as a {sessionMode} session");

            return sessionId;
        }

        public IsFirstUser NewCompany(ushort sessionId, string companyId, Lorlemex.Parameters.CompanyGroup group)
        {
            _logger.Debug($"Connecting session {sessionId} to company {companyId} in group {group.GroupId}");

            var isFirstUser = _sessionService.NewCompany(sessionId, companyId, group);

            _logger.Debug($"Connected to company {companyId}");

            // An extra line is written only when the session is the company's first user.
            if (isFirstUser.FirstUser)
            {
                _logger.Debug($"User is first user in company {companyId}");
            }

            return isFirstUser;
        }

        public void NewFunc(ushort sessionId, Lorlemex.Parameters.Company company, Lorlemex.Parameters.CompanyGroup companyGroup, string functionDescription, char securityStatus)
        {
            // Only the status and the description are logged; the company and group are passed on
            // without being written.
            _logger.Debug($"Setting session {sessionId} function to " +
                          $"security status: {securityStatus} " +
                          $"description: '{functionDescription}'");

            _sessionService.NewFunc(sessionId, company, companyGroup, functionDescription, securityStatus);
        }
    }
}
