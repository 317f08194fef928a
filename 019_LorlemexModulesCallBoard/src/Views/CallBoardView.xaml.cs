/*
 * On load, starts the bound CallBoardViewModel's refresh on a thread-pool thread, so the board
 * fills at once instead of waiting for the first timer tick.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Lorlemex.Modules.CallBoard.Views
{
    /// <summary>
    /// Interaction logic for CallBoardView.xaml
    /// </summary>
    public partial class CallBoardView : UserControl
    {
        public CallBoardView()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(OnLoaded);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // If the DataContext is not yet a CallBoardViewModel, nothing loads here and data
            // first arrives from the timer.
            if (!(this.DataContext is ViewModels.CallBoardViewModel viewModel))
            {
                return;
            }

            Task.Run(viewModel.LoadAsync);
        }
    }
}
