using System.Windows.Controls;

namespace Lorlemex.Modules.SplashScreen.Views;

/// <summary>
/// Interaction logic for CreateNewSystemView.xaml.
/// </summary>
public partial class CreateNewSystemView : UserControl
{
    public CreateNewSystemView()
    {
        // InitializeComponent loads the XAML for this dialog.
        InitializeComponent();
    }
}
