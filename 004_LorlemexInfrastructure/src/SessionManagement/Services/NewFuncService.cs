using Lorlemex.Infrastructure.SessionManagement.SessionConflicts.ViewModels;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client.Services;

namespace Lorlemex.Infrastructure.SessionManagement.Services
{
    /// <summary>
    /// Checks that a function may load, entering single-user mode first where its security status
    /// needs it, and waits out conflicting sessions while the user lets it. A conflict that cannot
    /// be waited out, or missing permission, is thrown to the caller to report.
    /// </summary>
    public class NewFuncService : INewFuncService
    {
        private readonly ICanLoadFunctionService _canLoadFunctionService;
        private readonly ISingleUserModeProvider _singleUserModeProvider;
        private readonly ISessionConflictsViewModel _sessionConflictsViewModel;

        public NewFuncService(ICanLoadFunctionService canLoadFunctionService,
            ISingleUserModeProvider singleUserModeProvider,
            ISessionConflictsViewModel sessionConflictsViewModel)
        {
            _canLoadFunctionService = canLoadFunctionService;
            _singleUserModeProvider = singleUserModeProvider;
            _sessionConflictsViewModel = sessionConflictsViewModel;
        }

        public bool NewFunc(char securityStatus, out bool switchedToSingleUserMode)
        {
            var switched = false;
            var loaded = SessionConflictRetry.Run(
                () => switched = _canLoadFunctionService.LoadFuncCheckAndEnterSingleUserIfRequired(securityStatus),
                _sessionConflictsViewModel,
                _canLoadFunctionService.Abandon,
                true);

            if (switched)
            {
                _singleUserModeProvider.SingleUserMode = true;
            }

            switchedToSingleUserMode = switched;
            return loaded;
        }
    }
}
