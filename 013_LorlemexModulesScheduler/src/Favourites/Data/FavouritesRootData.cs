/*
 * Data for the favourites root, which is a group itself, with Items, Index and DisplayNames. It
 * also holds the subgroups and the settings that span them: open group number, list view style,
 * whether groups are shown, and per-group order, display names and pin flags keyed by folder name.
 * Every collection starts empty.
 */
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Favourites.Data;

public class FavouritesRootData : IFavouritesRootGroupData
{
    public int OpenGroup { get; set; }
    public bool IsPinned { get; set; }
    public List<IFavouritesGroupData> Groups { get; set; } = new List<IFavouritesGroupData>();
    public List<IFavouritesItemData> Items { get; set; } = new List<IFavouritesItemData>();
    public Dictionary<string, int> Index { get; set; } = new Dictionary<string, int>();
    public Dictionary<string, string> DisplayNames { get; set; } = new Dictionary<string, string>();
    public string Name { get; set; } = @"";

    public int ListViewStyle { get; set; }
    public bool ShowGroups { get; set; }
    public Dictionary<string, int> GroupIndex { get; set; } = new Dictionary<string, int>();
    public Dictionary<string, string> GroupDisplayNames { get; set; } = new Dictionary<string, string>();
    public Dictionary<string, char> GroupPinnedFlags { get; set; } = new Dictionary<string, char>();
}
