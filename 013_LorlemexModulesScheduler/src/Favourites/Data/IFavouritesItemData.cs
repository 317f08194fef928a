namespace Lorlemex.Modules.Scheduler.Favourites.Data
{
    /// <summary>
    /// Favourites Item Data
    /// </summary>
    public interface IFavouritesItemData
    {
        /// <summary>
        /// Name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// File Specification
        /// </summary>
        string Filespec { get; set; }
    }
}
