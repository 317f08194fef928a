/*
 * Builds a conflict checker for a given session queue, passing on the session context, company
 * context and service factory it was constructed with. Each Make call returns a new checker, so
 * its conflict list and waitable flag start empty.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
    using Lorlemex.ServiceLayer;

    public class NewModeConflictCheckerFactory : INewModeConflictCheckerFactory
    {
        private readonly SessionContext _sessionContext;
        private readonly Lorlemex.Kernel.CompanyContext _companyContext;
        private readonly IServiceFactory _serviceFactory;

        public NewModeConflictCheckerFactory(SessionContext sessionContext, Lorlemex.Kernel.CompanyContext companyContext, IServiceFactory serviceFactory)
        {
            _sessionContext = sessionContext;
            _companyContext = companyContext;
            _serviceFactory = serviceFactory;
        }

        public INewModeConflictChecker Make(ISessions sessions)
        {
            return new NewModeConflictChecker(sessions, _sessionContext, _companyContext, _serviceFactory);
        }
    }
}
