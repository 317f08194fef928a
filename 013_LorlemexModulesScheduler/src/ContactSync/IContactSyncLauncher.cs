/*
 * Declares one parameterless call that starts contact synchronisation.
 */
namespace Lorlemex.Modules.Scheduler.ContactSync
{
    public interface IContactSyncLauncher
    {
        void LaunchContactSync();
    }
}
