/*
 * Container for the favourites display: list style, whether groups are shown, root name and an
 * observable list of group models that starts empty.
 */
using System.Collections.ObjectModel;

namespace Lorlemex.Modules.Scheduler.Favourites.Models;

public class FavouriteModel
{
    public int ListViewStyle { get; set; }

    public bool ShowGroups { get; set; }

    public string RootName { get; set; }

    public ObservableCollection<FavouriteGroupModel> Groups { get; set; }

    public FavouriteModel()
    {
        Groups = new ObservableCollection<FavouriteGroupModel>();
    }
}
