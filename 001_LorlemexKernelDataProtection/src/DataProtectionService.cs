/*
 * Reads checkpoint details back from the data protection logs of the loaded company group and
 * holds the handlers used to start checkpoints. Roll-backward reads go through Mode3 of ReadLog
 * and roll-forward reads through Mode1. The last-checkpoint methods open the context, read the
 * record at EndMostLogNumber, and copy its header's time, comment, operator name and flags into
 * CheckpointDetails.
 */
using System;
using Lorlemex.Common;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.DataProtection;

public partial class DataProtectionService : IDataProtectionService
{
    /// <summary>
    /// The largest uint value, passed as the log number to ask for the end-most record.
    /// </summary>
    private const uint                                                EndMostLogNumber = 0xffffffff;
    private readonly CompanyContext                                   _companyContext;
    private readonly IFileManagerDll                                  _fileManagerDll;
    private readonly IDataProtectionContext                           _dataProtectionContext;
    private readonly ICommandHandler<CheckpointForLoadedGroupCommand> _checkpointCommandHandler;
    private readonly ICommandHandler<AutoCheckpointCommand>           _autoCheckpointCommandHandler;


    public DataProtectionService(CompanyContext companyContext, IFileManagerDll fileManagerDll, IDataProtectionContext dataProtectionContext,
                                 ICommandHandler<CheckpointForLoadedGroupCommand> checkpointCommandHandler, ICommandHandler<AutoCheckpointCommand> autoCheckpointCommandHandler)
    {
        _companyContext = companyContext;
        _fileManagerDll = fileManagerDll;
        _dataProtectionContext = dataProtectionContext;
        _checkpointCommandHandler = checkpointCommandHandler;
        _autoCheckpointCommandHandler = autoCheckpointCommandHandler;
    }


    public LogRecord? ReadRollBackwardLog(uint logNumber) => 
        ReadLog(DataProtectionMode.Mode3, logNumber);

    public LogRecord? ReadRollForwardLog(uint logNumber) => 
        ReadLog(DataProtectionMode.Mode1, logNumber);

    public CheckpointDetails ReadLastRollBackwardCheckpointDetails() => 
        ReadLastCheckpointDetails(false);

    public CheckpointDetails ReadLastRollForwardCheckpointDetails() => 
        ReadLastCheckpointDetails(true);

    private CheckpointDetails ReadLastCheckpointDetails(bool forward)
    {
        // Open is called on every read. In the open state it re-runs the open strategy; in the
        // closed state it moves to open only if that strategy succeeds.
        _dataProtectionContext.Open();

        var lastLogRecord = forward ? ReadRollForwardLog(EndMostLogNumber) : ReadRollBackwardLog(EndMostLogNumber);

        // A missing record yields null rather than an empty CheckpointDetails, so callers must
        // check for null.
        if (lastLogRecord == null)
        {
            return null;
        }

        // Flags is narrowed to a byte, so only its low eight bits survive.
        return new CheckpointDetails
               {
                   DateTime     = (DateTime)lastLogRecord.Value.LogEntryHeader.Time,
                   Comment      = lastLogRecord.Value.LogEntryHeader.CheckpointInfo.Comment,
                   OperatorName = lastLogRecord.Value.LogEntryHeader.CheckpointInfo.OperatorName,
                   Flags        = (byte)lastLogRecord.Value.LogEntryHeader.CheckpointInfo.Flags
               };
    }

    private bool GetDpbForMode(out DPB dpb, DataProtectionMode mode, uint logNumber)
    {
        var gid = _companyContext.LoadedCompanyGroup.GroupId;
        
        // Any mode other than Mode1 is treated as roll-backward.
        if (mode == DataProtectionMode.Mode1)
            return _dataProtectionContext.RequestRollForwardDpb(out dpb, gid, logNumber);
        
            return _dataProtectionContext.RequestRollBackwardDpb(out dpb, gid, logNumber);
    }
}
