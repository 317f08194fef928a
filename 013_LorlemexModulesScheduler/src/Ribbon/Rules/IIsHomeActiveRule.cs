namespace Lorlemex.Modules.Scheduler.Ribbon.Rules
{
    /// <summary>
    /// Is Home Active Rule interface
    /// </summary>
    public interface IIsHomeActiveRule
    {
        /// <summary>
        /// Is Active
        /// </summary>
        /// <returns></returns>
        bool IsActive();
    }
}
