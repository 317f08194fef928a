/*
 * Starts a function described by package, name, entry point and title, either by calling it
 * directly or by spawning it. Both RunFunction overloads feed one implementation, and the shorter
 * one passes no pda bytes. NewFunc is asked first and may cancel the run. In single-user mode the
 * attach service detaches, the main window is hidden and the function is called; afterwards the
 * session is reattached, multi-user mode may be re-entered and the window is shown again, even on
 * failure. Otherwise the function is spawned, and every exception ends in a message box or, for
 * cancellation, is silently dropped.
 */
using System;
using System.Linq;
using System.Windows;
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.SessionManagement.Services;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client.Services;
using Lorlemex.Parameters;

namespace Lorlemex.Modules.Scheduler.Services
{
    public class SchedulerFunctionRunner : ISchedulerFunctionRunner
    {
        private readonly ISingleUserModeProvider _singleUserModeProvider;
        private readonly IApplicationProvider _applicationProvider;
        private readonly IAttachingDetatchingService _attachDetachService;
        private readonly IChangeModeService _changeModeService;
        private readonly INewFuncService _newFuncService;
        private readonly IFunctionRunner _functionRunner;
        
        public SchedulerFunctionRunner(
            ISingleUserModeProvider singleUserModeProvider, 
            IApplicationProvider applicationProvider,
            IAttachingDetatchingService attachDetatchService,
            IChangeModeService changeModeService,
            INewFuncService newFuncService,
            IFunctionRunner functionRunner
        )
        {
            _singleUserModeProvider = singleUserModeProvider;
            _applicationProvider = applicationProvider;
            _attachDetachService = attachDetatchService;
            _changeModeService = changeModeService;
            _newFuncService = newFuncService;
            _functionRunner = functionRunner;
        }

        public void RunFunction(char securityStatus, Package package, string function, ushort entryPoint,
            string title)
        {
            RunFunctionImplementation(securityStatus, package, function, entryPoint, title, null);
        }

        public void RunFunction(char securityStatus, Package package, string function, ushort entryPoint, string title,
            byte[] pda)
        {
            RunFunctionImplementation(securityStatus, package, function, entryPoint ,title ,pda);
        }
        
        private void RunFunctionImplementation(
            char securityStatus, 
            Package package, 
            string function, 
            ushort entryPoint, 
            string title, 
            byte[] pda)
        {
            // This becomes true only after Detach returns, and it alone decides between the
            // call-and-reattach branch and the spawn branch.
            var callerIsRunning = false;
            
            try 
            {
                bool wasMulti;
                // wasMulti is filled by NewFunc and decides whether the finally block calls
                // EnterMultiUserMode. A false return ends the run before anything is detached.
                if (!_newFuncService.NewFunc(securityStatus, out wasMulti))
                    return; //Function canceled

                if (_singleUserModeProvider.SingleUserMode)
                {
                    _attachDetachService.Detach();
                    callerIsRunning = true;
                }

                if (callerIsRunning)
                {
                    // Application or MainWindow may be null, and then the hide and show steps are
                    // skipped.
                    if (_applicationProvider.Application?.MainWindow is not null) 
                        _applicationProvider.Application.MainWindow.Hide();

                    try
                    {
                        // The single-user flag is read again from the provider here, while the
                        // spawn branch always passes false.
                        var function1 = new Function(function, package.ToString(), entryPoint, title, securityStatus, pda, _singleUserModeProvider.SingleUserMode);
                        _functionRunner.CallFunction(function1);
                    }
                    finally
                    {
                        // This runs even when CallFunction throws, so the session is reattached
                        // and the window is shown again before the outer catch reports the error.
                        _attachDetachService.ReAttach('M');
                        if (wasMulti)
                            _changeModeService.EnterMultiUserMode();
                        
                        if (_applicationProvider.Application?.MainWindow is not null) 
                            _applicationProvider.Application.MainWindow.Show();
                    }
                }
                else
                {
                    var function2 = new Function(function, package.ToString(), entryPoint, title, securityStatus, pda,false);
                    _functionRunner.SpawnFunction(function2);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch(Kernel.SessionManager.Client.Exceptions.ConflictingSessionsException e)
            {
                // FirstOrDefault gives null for an empty list, and the null-conditional reads then
                // leave the user and description parts of the message blank.
                Kernel.SessionManager.Client.Models.ConflictingSession session = e.ConflictingSessions.FirstOrDefault();
                MessageBox.Show("User " + session?.UserId + " running conflicting function "  + session?.Description);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
