/*
 * Takes a checkpoint for the company group that was loaded when the handler was built. Handle does
 * nothing unless data protection is active. It then runs four steps in a fixed order: create a
 * roll-backward log file when that mode is active, clear the suspended modes, hand a
 * TakeCheckpointCommand to its handler, and flush the file manager if it holds unwritten changes.
 * An exception from log creation stops the sequence, so suspends stay set and no checkpoint is
 * taken.
 */
using System;
using Lorlemex.Common;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;

namespace Lorlemex.Kernel.DataProtection;

public class CheckpointForLoadedGroupCommandHandler : ICommandHandler<CheckpointForLoadedGroupCommand>
{
    private readonly IFilemanagerContext _filemanagerContext;
    private readonly IDataProtectionContext _dataProtectionContext;
    private readonly UserContext _userContext;
    private readonly ICommandHandler<CreateRollbackwardLogFileCommand> _createRollbackwardLogFileCommandHandler;
    private readonly ICommandHandler<TakeCheckpointCommand> _takeCheckpointCommandHandler;
    /// <summary>
    /// The group id and company are copied once in the constructor, so a group loaded later is not
    /// seen by this instance.
    /// </summary>
    private readonly string _loadedGroupId;
    private readonly Parameters.Company _loadedCompany;

    public CheckpointForLoadedGroupCommandHandler(IFilemanagerContext filemanagerContext, IDataProtectionContext dataProtectionContext,
                                                  CompanyContext companyContext, UserContext userContext, ICommandHandler<CreateRollbackwardLogFileCommand> createRollbackwardLogFileCommandHandler, ICommandHandler<TakeCheckpointCommand> takeCheckpointCommandHandler)
    {
        _filemanagerContext = filemanagerContext;
        _dataProtectionContext = dataProtectionContext;
        _userContext = userContext;
        _createRollbackwardLogFileCommandHandler = createRollbackwardLogFileCommandHandler;
        _takeCheckpointCommandHandler = takeCheckpointCommandHandler;
        _loadedGroupId = companyContext.LoadedCompanyGroup.GroupId;
        _loadedCompany = companyContext.LoadedCompany;
    }

    public void Handle(CheckpointForLoadedGroupCommand command)
    {
        if (!_dataProtectionContext.IsActive())
            return;

        // Runs first so the roll-backward log exists before the checkpoint is taken. The log
        // creation handler throws if the context cannot create the log.
        CreateLogFileIfRollBackward();
        ClearSuspends();
        TakeCheckpoint(command);
        FlushFilemanagerIfDirty();

        void CreateLogFileIfRollBackward()
        {
            if (_dataProtectionContext.IsRollBackwardDataProtectionActive())
            {
                _createRollbackwardLogFileCommandHandler.Handle(new CreateRollbackwardLogFileCommand(_loadedGroupId, _loadedCompany, command.LogNumber));
            }
        }

        void ClearSuspends()
        {
            // Setting NONE lifts every suspension at once, whatever modes were suspended before.
            _dataProtectionContext.SuspendedModes = DataProtectionModes.NONE;
        }

        void TakeCheckpoint(CheckpointForLoadedGroupCommand command1)
        {

            _takeCheckpointCommandHandler.Handle(new TakeCheckpointCommand(
                                                                                _loadedGroupId,
                                                                                _userContext.Username,
                                                                                command1.Comment,
                                                                                command1.Flags));
        }

        void FlushFilemanagerIfDirty()
        {
            // The flush is skipped when IsDirty reports nothing pending.
            if (_filemanagerContext.IsDirty())
            {
                _filemanagerContext.FlushAllFiles();
            }
        }
    }
}
