/*
 * Declares a contact-sync semaphore with a single parameterless Create method.
 */
namespace Lorlemex.Modules.Scheduler.ContactSync
{
    public interface IContactSyncSemaphore
    {
        public void Create();
    }
}
