/*
 * Code-behind for the scheduler preference dialog; it only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.SchedulerPreference.Dialogs.Views
{
    public partial class SchedulerPreferenceView : UserControl
    {
        public SchedulerPreferenceView()
        {
            InitializeComponent();
        }
    }
}
