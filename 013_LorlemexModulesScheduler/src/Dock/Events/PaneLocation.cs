/*
 * Distinguishes the Navigation and Document pane locations; Navigation is the default value.
 */
namespace Lorlemex.Modules.Scheduler.Dock.Events
{
    public enum PaneLocation
    {
        Navigation,
        Document
    }
}
