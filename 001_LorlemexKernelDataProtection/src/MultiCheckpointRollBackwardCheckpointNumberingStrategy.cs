/*
 * Allocates roll-backward checkpoint numbers by having IDlfService increment the company's
 * checkpoint number while its file is locked. A failed lock throws before anything changes. The
 * finally block unlocks even if the increment throws, and the service is disposed when the method
 * ends.
 */
using System;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.Kernel.DataProtection;

public class MultiCheckpointRollBackwardCheckpointNumberingStrategy : IRollBackwardCheckpointNumberingStrategy
{
    private readonly IServiceFactory _serviceFactory;
    public MultiCheckpointRollBackwardCheckpointNumberingStrategy(IServiceFactory serviceFactory)
    {
        _serviceFactory = serviceFactory;
    }

    public uint AllocateCheckpointNumber(Company company)
    {
        using var dlfService = _serviceFactory.MakeService<IDlfService>();
        var locked = dlfService.LockFile(company);

        if (!locked)
            throw new Exception("Could not allocate checkpoint number, failed to lock datalabel file");
        
        try
        {
            return dlfService.IncrementCheckpointNumber(company);
        }
        finally
        {
            dlfService.UnlockFile(company);
        }
    }
}
