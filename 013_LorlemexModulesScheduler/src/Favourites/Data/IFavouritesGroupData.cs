using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Favourites.Data
{
    /// <summary>
    /// Favourites Group Data
    /// </summary>
    public interface IFavouritesGroupData
    {
        /// <summary>
        /// Name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Is Pinned
        /// </summary>
        bool IsPinned { get; set; }

        /// <summary>
        /// LIst of favourite items
        /// </summary>
        List<IFavouritesItemData> Items { get; set; }

        /// <summary>
        /// Ordered index containing entry names
        /// </summary>
        Dictionary<string, int> Index { get; set; }

        /// <summary>
        /// Unordered dictionary containing entry names and display names
        /// </summary>
        Dictionary<string, string> DisplayNames { get; set; }
    }
}
