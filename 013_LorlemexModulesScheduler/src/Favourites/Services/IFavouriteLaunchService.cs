namespace Lorlemex.Modules.Scheduler.Favourites.Services
{
    /// <summary>
    /// Favourite Launch Service
    /// </summary>
    public interface IFavouriteLaunchService
    {
        /// <summary>
        /// Launch Favourite
        /// </summary>
        /// <param name="filespec"></param>
        void LaunchFavourite(string filespec);
    }
}
