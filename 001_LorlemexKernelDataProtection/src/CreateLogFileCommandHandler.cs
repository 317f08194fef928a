/*
 * Creates the roll-backward log file for a checkpoint. Handle picks a checkpoint number and builds
 * a log header stamped with the group id, the roll-backward mode, the current date and time, and
 * an index. It passes the header to the context's CreateLog and throws if that returns false.
 */
using System;
using Lorlemex.Common;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.DataProtection;

public class CreateLogFileCommandHandler : ICommandHandler<CreateRollbackwardLogFileCommand>
{
    private readonly IRollBackwardCheckpointNumberingStrategy _rollbackwardNumberingStrategy;
    private readonly IDataProtectionContext _dataProtectionContext;
    private readonly IDateTimeProvider _dateTimeProvider;

    public CreateLogFileCommandHandler(IDataProtectionContext dataProtectionContext, IRollBackwardCheckpointNumberingStrategy rollbackwardNumberingStrategy, IDateTimeProvider dateTimeProvider)
    {
        _dataProtectionContext = dataProtectionContext;
        _rollbackwardNumberingStrategy = rollbackwardNumberingStrategy;
        _dateTimeProvider = dateTimeProvider;
    }

    public void Handle(CreateRollbackwardLogFileCommand command)
    {
        var checkpointNo = MakeCheckpointNumber(command);
        var succ = Make(MakePfileLhdr(checkpointNo, command.GroupId));

        if (!succ)
            throw new Exception("Failed to create rollbackward log file");
    }

    /// <summary>
    /// A caller-supplied LogNumber is used only when multiple checkpoints are allowed. Otherwise,
    /// or when LogNumber is null, the numbering strategy allocates a number, and that number stays
    /// consumed even if log creation then fails.
    /// </summary>
    private uint MakeCheckpointNumber(CreateRollbackwardLogFileCommand command)
    {
        if (_dataProtectionContext.IsMultipleCheckpoints())
        {
            if (command.LogNumber.HasValue)
                return command.LogNumber.Value;
        }
            
        return _rollbackwardNumberingStrategy.AllocateCheckpointNumber(command.Company);
    }

    private bool Make(PFileLhdr chdr) => _dataProtectionContext.CreateLog(chdr);

    private PFileLhdr MakePfileLhdr(uint checkpointNo, string gid)
    {
        var pFileLhdr = MakePfileLhdr(gid);
        pFileLhdr.hdr.CheckpointNumber = checkpointNo;

        return pFileLhdr;
    }

    private PFileLhdr MakePfileLhdr(string gid)
    {
        // Date and Time are built from the same Now reading, so they describe one instant. Idx is
        // 1 with enhanced data protection and 0 without.
        var now = _dateTimeProvider.Now;
        var pFileLhdr = new PFileLhdr
        {
            hdr =
            {
                Gid  = gid,
                Mode = (byte)DataProtectionModes.ROLLBACKWARD,
                Date = new(now),
                Time = new(now),
                Idx  = (ushort)(_dataProtectionContext.IsEnhancedDataProtection ? 1 : 0)
            }
        };
        
        return pFileLhdr;
    }
}
