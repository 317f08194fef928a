/*
 * Code-behind for the error dialog view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Lorlemex.Infrastructure.Views
{
    public partial class ErrorView : UserControl
    {
        public ErrorView()
        {
            InitializeComponent();
        }
    }
}
