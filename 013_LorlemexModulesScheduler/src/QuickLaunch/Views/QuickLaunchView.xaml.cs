/*
 * Releasing Tab or Return in the autocomplete box runs the view model's open command, but only
 * when the data context is a QuickLaunchViewModel and the command can execute; other keys are
 * ignored.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorlemex.Modules.Scheduler.QuickLaunch.ViewModels;

namespace Lorlemex.Modules.Scheduler.QuickLaunch.Views
{
    public partial class QuickLaunchView : UserControl
    {
        public QuickLaunchView()
        {
            InitializeComponent();
        }

        private void RadAutoCompleteBox_OnKeyUp(object sender, KeyEventArgs e)
        {
            if (!(DataContext is QuickLaunchViewModel vm))
                return;

            switch (e.Key)
            {
                case Key.Tab:
                case Key.Return:
                    if (vm.OpenAutoCompleteItemCommand.CanExecute(null))
                        vm.OpenAutoCompleteItemCommand.Execute(null);
                    break;
            }
        }
    }
}
