using System.Windows.Controls;

namespace Lorlemex.Modules.SplashScreen.Views;

/// <summary>
/// Interaction logic for SystemSuccessfullyCreatedView.xaml.
/// </summary>
public partial class SystemSuccessfullyCreatedView : UserControl
{
    public SystemSuccessfullyCreatedView()
    {
        // InitializeComponent loads the XAML for this dialog's content.
        InitializeComponent();
    }
}
