using Lorlemex.Modules.Scheduler.ContactSync.Rules;
using Lorlemex.Pda;

namespace Lorlemex.Modules.Scheduler.ContactSync;

public class ContactSyncLauncher : IContactSyncLauncher
{
    private readonly IIsContactSyncActiveRule _isActiveRule;
    private readonly IContactSyncSemaphore _semaphore;
    private readonly IProgramLauncher _programLauncher;

    public ContactSyncLauncher(IIsContactSyncActiveRule isActiveRule, IContactSyncSemaphore semaphore, IProgramLauncher programLauncher)
    {
        _isActiveRule = isActiveRule;
        _semaphore = semaphore;
        _programLauncher = programLauncher;
    }

    /// <summary>
    /// Does nothing unless the active rule holds; otherwise the semaphore is created or opened
    /// before the sync program starts.
    /// </summary>
    public void LaunchContactSync()
    {
        if (!_isActiveRule.IsContactSyncActive)
        {
            return;
        }

        // In order for Contact Sync to not display duplicate contacts, we need to manage a semaphore so Lorlemex running on the same computer does not clash on labels.
        _semaphore.Create();
        
        _programLauncher.ContactSync();
    }
}
