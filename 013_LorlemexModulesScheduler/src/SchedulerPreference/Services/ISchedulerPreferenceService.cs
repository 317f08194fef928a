namespace Lorlemex.Modules.Scheduler.SchedulerPreference.Services
{
    /// <summary>
    /// Stores and returns whether the new scheduler should be displayed.
    /// </summary>
    public interface ISchedulerPreferenceService
    {
        /// <summary>
        /// GetDisplayNewScheduler
        /// </summary>
        /// <returns></returns>
        bool GetSchedulerPreference();

        /// <summary>
        /// SetDisplayNewScheduler
        /// </summary>
        /// <param name="useNewScheduler"></param>
        void SetSchedulerPreference(bool useNewScheduler);
    }
}
