/*
 * Favourites, MenuTree, News and CallBoard return true, and every other identifier returns false.
 * AddPane uses this to reselect an existing pane of these kinds instead of adding a duplicate.
 */
namespace Lorlemex.Modules.Scheduler.Dock.Events;

public static class PaneIdentifierExtensionMethods
{
    public static bool IsDistinct(this PaneIdentifier paneIdentifier)
    {
        switch (paneIdentifier)
        {
            case PaneIdentifier.Favourites:
            case PaneIdentifier.MenuTree:
            case PaneIdentifier.News:
            case PaneIdentifier.CallBoard:
                return true;
            default:
                return false;
        }
    }
}
