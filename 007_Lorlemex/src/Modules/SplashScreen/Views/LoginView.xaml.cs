using System.Windows.Controls;

namespace Lorlemex.Modules.SplashScreen.Views;

/// <summary>
/// Interaction logic for LoginView.xaml.
/// </summary>
public partial class LoginView : UserControl
{
    public LoginView()
    {
        // InitializeComponent loads the XAML for the login screen.
        InitializeComponent();
    }
}
