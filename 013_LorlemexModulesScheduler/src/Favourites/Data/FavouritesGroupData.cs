/*
 * Data for one favourites group as read from its settings.ini. Index maps key names to integer
 * positions, and DisplayNames maps shortcut file names to shown names. Every collection starts
 * empty, so the reader can call Add straight away.
 */
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Favourites.Data;

public class FavouritesGroupData : IFavouritesGroupData
{
    public string Name { get; set; }
    public bool IsPinned { get; set; }
    public string Location { get; set; }
    public List<IFavouritesItemData> Items { get; set; } = new List<IFavouritesItemData>();
    public Dictionary<string, int> Index { get; set; } = new Dictionary<string, int>();
    public Dictionary<string, string> DisplayNames { get; set; } = new Dictionary<string, string>();
}
