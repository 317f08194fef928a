using System.Windows.Controls;

namespace Lorlemex.Modules.SplashScreen.Views;

/// <summary>
/// Interaction logic for CorruptSystemConfirmationView.xaml.
/// </summary>
public partial class CorruptSystemConfirmationView : UserControl
{
    public CorruptSystemConfirmationView()
    {
        // InitializeComponent loads the XAML for this dialog's content.
        InitializeComponent();
    }
}
