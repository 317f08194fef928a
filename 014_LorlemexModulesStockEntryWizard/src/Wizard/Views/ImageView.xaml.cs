using System.Windows.Controls;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.Views
{
    /// <summary>
    /// Interaction logic for ImageView.xaml
    /// </summary>
    public partial class ImageView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; browsing and the image path live in ImageViewModel.
        /// </summary>
        public ImageView()
        {
            InitializeComponent();
        }
    }
}
