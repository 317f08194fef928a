/*
 * One shortcut: the Name to show and Filespec, the full path of its file.
 */
namespace Lorlemex.Modules.Scheduler.Favourites.Data;

public class FavouritesItemData : IFavouritesItemData
{
    public string Name { get; set; }
    public string Filespec { get; set; }
}
