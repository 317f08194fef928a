using System.Windows.Controls;

namespace Lorlemex.Modules.Statusbar.Views;

/// <summary>
/// Interaction logic for StatusbarView.xaml.
/// </summary>
public partial class StatusbarView : UserControl
{
    public StatusbarView()
    {
        // InitializeComponent loads the XAML; named elements are null until it runs.
        InitializeComponent();
    }
}
