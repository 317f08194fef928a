namespace Lorlemex.Modules.Scheduler.SoftwareUpdate.Rules
{
    /// <summary>
    /// Can Update Software Rule
    /// </summary>
    public interface ICanUpdateSoftwareRule
    {
        /// <summary>
        /// Can update software
        /// </summary>
        bool CanUpdateSoftware { get; }
    }
}
