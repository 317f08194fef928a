namespace Lorlemex.Modules.Scheduler.Providers
{
    /// <summary>
    /// Is Favourites Only Scheduler Provider Provider
    /// </summary>
    public interface IIsFavouritesOnlySchedulerProvider
    {
        /// <summary>
        /// Is Favourites Only Scheduler
        /// </summary>
        bool IsFavouritesOnlyScheduler { get; }
    }
}
