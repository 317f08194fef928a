/*
 * Hook for setting up a Telerik drag with a supplied data template.
 */
using System.Windows;
using Telerik.Windows.DragDrop;

namespace Lorlemex.Modules.Scheduler.Searches
{
    public interface IDragAware
    {
        void DragInitialize(object sender, DragInitializeEventArgs args, DataTemplate dataTemplate);
    }
}
