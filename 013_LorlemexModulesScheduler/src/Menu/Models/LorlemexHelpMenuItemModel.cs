/*
 * Marker subclass: MenuService opens a help link for these lines instead of running a function.
 */
namespace Lorlemex.Modules.Scheduler.Menu.Models
{
    public class LorlemexHelpMenuItemModel : MenuTreeLineModel
    {
    }
}
