/*
 * Code-behind that only builds the XAML-defined controls of the license agreement dialog.
 */
using System.Windows.Controls;

namespace Lorlemex.Infrastructure.LicenseAgreement.Views
{
    /// <summary>
    /// Interaction logic for LicenseAgreementView.xaml
    /// </summary>
    public partial class LicenseAgreementView : UserControl
    {
        public LicenseAgreementView()
        {
            InitializeComponent();
        }
    }
}
