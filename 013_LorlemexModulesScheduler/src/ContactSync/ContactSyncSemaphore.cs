/*
 * Gives each loaded company its own named system semaphore. Create opens an existing semaphore
 * with that name if there is one, or makes it if not. The handle is kept until Dispose releases
 * it.
 */
using System;
using System.Abstractions.Threading.Semaphore;
using Lorlemex.Kernel;

namespace Lorlemex.Modules.Scheduler.ContactSync;

public class ContactSyncSemaphore : IContactSyncSemaphore, IDisposable
{
    private readonly ISemaphoreFactory _semaphoreFactory;
    private ISemaphore _semaphore;
    private readonly string _name;

    public ContactSyncSemaphore(CompanyContext companyContext, ISemaphoreFactory semaphoreFactory)
    {
        _semaphoreFactory = semaphoreFactory;
        // The name includes the loaded company, so two companies never share one semaphore.
        _name = @$"Local\LorlemexContactSync{companyContext.LoadedCompany}";
    }

    public void Create()
    {
        if (!_semaphoreFactory.TryOpenExisting(_name, out _semaphore))
        {
            _semaphore = _semaphoreFactory.Make(255, 255, _name);
        }
    }
    public void Dispose()
    {
        _semaphore?.Dispose();
    }
}
