using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Favourites.Data
{
    /// <summary>
    /// Favourites Root Group Data
    /// </summary>
    public interface IFavouritesRootGroupData : IFavouritesGroupData
    {
        /// <summary>
        /// Used to save the open root group between runs.
        /// <remarks>0=top group, 1-5=child group name index order, -2=favourites, -3=apps, -1 (undefined) is the default value</remarks>
        /// <remarks>Persisted in user.ini</remarks>
        /// </summary>
        int OpenGroup { get; set; }

        /// <summary>
        /// List view style.
        /// <remarks>0=small icons, higher values are larger icons, -1 (undefined) is the default value</remarks>
        /// <remarks>Not on forms, not persisted in user.ini</remarks>
        /// </summary>
        int ListViewStyle { get; set; }

        /// <summary>
        /// Sets whether to show ALL groups, or only those groups pinned to the left side bar
        /// </summary>
        bool ShowGroups { get; set; }

        /// <summary>
        /// List of child groups
        /// </summary>
        List<IFavouritesGroupData> Groups { get; set; }

        /// <summary>
        /// Ordered list of group names
        /// </summary>
        Dictionary<string, int> GroupIndex { get; set; }

        /// <summary>
        /// Unordered dictionary of group names to display names
        /// </summary>
        Dictionary<string, string> GroupDisplayNames { get; set; }

        /// <summary>
        /// Unordered dictionary of group names to pinned states.
        /// </summary>
        Dictionary<string, char> GroupPinnedFlags { get; set; }
    }
}
