/*
 * Code-behind that starts a background load once the control is loaded, provided its DataContext
 * is a CallSearchViewModel.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Lorlemex.Modules.CallSearch.ViewModels;

namespace Lorlemex.Modules.CallSearch.Views
{
    /// <summary>
    /// Interaction logic for CallSearchView.xaml
    /// </summary>
    public partial class CallSearchView : UserControl
    {
        public CallSearchView()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (DataContext is not CallSearchViewModel viewModel)
            {
                return;
            }

            // Loaded fires each time the control enters the visual tree, so re-adding the control
            // starts another load.
            Task.Run(viewModel.LoadAsync);
        }
    }
}
