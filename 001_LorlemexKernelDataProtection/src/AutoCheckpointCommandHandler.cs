/*
 * Decides whether an automatic checkpoint should run and, if so, starts one for the loaded company
 * group. Handle passes three guards: automatic checkpoints enabled, data protection active, and a
 * security status check that Force skips. It then asks an IDlfService whether the group is
 * corrupt. Only when it is not does it run a checkpoint inside the session-locked action, where
 * the presence of any critical user cancels it.
 */
using System;
using Lorlemex.Common;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
using Lorlemex.Kernel.Windows;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.Kernel.DataProtection;

public class AutoCheckpointCommandHandler : ICommandHandler<AutoCheckpointCommand>
{
    private readonly IDataProtectionContext _dataProtectionContext;
    private readonly ISecurityStatusProvider _securityStatusProvider;
    private readonly CompanyContext         _companyContext;
    private readonly FunctionDetails        _functionDetails;
    private readonly IServiceFactory        _serviceFactory;
    private readonly ICommandHandler<Action<ISessions>>                        _sessionLockedActionCommandHandler;
    private readonly ICommandHandler<CheckpointForLoadedGroupCommand>          _checkpointCommandHandler;

    public AutoCheckpointCommandHandler(IDataProtectionContext dataProtectionContext, ISecurityStatusProvider securityStatusProvider, CompanyContext companyContext, FunctionDetails functionDetails, IServiceFactory serviceFactory, ICommandHandler<Action<ISessions>> sessionLockedActionCommandHandler, ICommandHandler<CheckpointForLoadedGroupCommand> checkpointCommandHandler)
    {
        _dataProtectionContext = dataProtectionContext;
        _securityStatusProvider = securityStatusProvider;
        _companyContext = companyContext;
        _functionDetails = functionDetails;
        _serviceFactory = serviceFactory;
        _sessionLockedActionCommandHandler = sessionLockedActionCommandHandler;
        _checkpointCommandHandler = checkpointCommandHandler;
    }

    public void Handle(AutoCheckpointCommand command)
    {
        if (!_dataProtectionContext.IsAutomaticCheckpoints())
            return;

        if (!_dataProtectionContext.IsActive())
            return;

        var status = _securityStatusProvider.SecurityStatus;
        // Unless forced, the status character must be above 'R' and must not be 'Z'. For example,
        // 'S' proceeds, while 'R', anything lower, or 'Z' returns quietly. Force bypasses only
        // this check, not the two before it.
        if (!command.Force && (status <= 'R' || status == 'Z'))
            return;

        // The service is disposed only after the session-locked action returns, so the corruption
        // check and the checkpoint both run while it is alive.
        using (var dlfService = _serviceFactory.MakeService<IDlfService>())
        {
            var company = new Parameters.Company(_companyContext.LoadedCompanyGroup.GroupId);

            if (dlfService.IsCorrupt(company))
                return;

            LockCheckpointForCriticalUsers();
        }

        void LockCheckpointForCriticalUsers()
        {
            _sessionLockedActionCommandHandler.Handle(sessions =>
                                                      {
                                                          // The critical-user check runs inside the action
                                                          // given to the session-locked handler, not before
                                                          // it. Finding a critical user skips the checkpoint
                                                          // without any error.
                                                          if (sessions.FindFirstCriticalUser(_companyContext.LoadedCompanyGroup).HasValue)
                                                              return;

                                                          // Passes the function description, the AUTOMATIC
                                                          // flag and null. The receiving handler applies its
                                                          // own check that data protection is active.
                                                          _checkpointCommandHandler.Handle(new(_functionDetails.Description, CheckPointInfoFlags.AUTOMATIC, null));
                                                      });
        }
    }
}
