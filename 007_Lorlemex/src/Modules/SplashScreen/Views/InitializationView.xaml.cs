using System.Windows.Controls;

namespace Lorlemex.Modules.SplashScreen.Views;

/// <summary>
/// Interaction logic for InitializationView.xaml.
/// </summary>
public partial class InitializationView : UserControl
{
    public InitializationView()
    {
        // InitializeComponent loads the XAML for this region view.
        InitializeComponent();
    }
}
