using System.Windows.Controls;

namespace Lorlemex.Modules.SplashScreen.Views;

/// <summary>
/// Interaction logic for ClientSetupFailedWarningView.xaml.
/// </summary>
public partial class ClientSetupFailedWarningView : UserControl
{
    public ClientSetupFailedWarningView()
    {
        // InitializeComponent loads the XAML for this dialog's content.
        InitializeComponent();
    }
}
