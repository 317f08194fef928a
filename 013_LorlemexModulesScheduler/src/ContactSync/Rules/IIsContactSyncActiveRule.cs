/*
 * Exposes one read-only flag telling whether contact synchronisation is active.
 */
namespace Lorlemex.Modules.Scheduler.ContactSync.Rules
{
    public interface IIsContactSyncActiveRule
    {
        bool IsContactSyncActive { get; }
    }
}
