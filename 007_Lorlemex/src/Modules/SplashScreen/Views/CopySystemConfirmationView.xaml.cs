using System.Windows.Controls;

namespace Lorlemex.Modules.SplashScreen.Views;

/// <summary>
/// Interaction logic for CopySystemConfirmationView.xaml.
/// </summary>
public partial class CopySystemConfirmationView : UserControl
{
    public CopySystemConfirmationView()
    {
        // InitializeComponent loads the XAML for this dialog's content.
        InitializeComponent();
    }
}
