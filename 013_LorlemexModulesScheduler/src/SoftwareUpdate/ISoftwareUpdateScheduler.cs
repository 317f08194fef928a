namespace Lorlemex.Modules.Scheduler.SoftwareUpdate
{
    /// <summary>
    /// Software Update Scheduler
    /// </summary>
    public interface ISoftwareUpdateScheduler
    {
        /// <summary>
        /// Schedule Software Update
        /// </summary>
        void ScheduleSoftwareUpdate();
    }
}
