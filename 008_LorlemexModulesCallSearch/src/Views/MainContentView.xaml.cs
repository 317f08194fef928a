using System.Windows.Controls;

namespace Lorlemex.Modules.CallSearch.Views
{
    /// <summary>
    /// Interaction logic for MainContentView.xaml
    /// </summary>
    public partial class MainContentView : UserControl
    {
        /// <summary>
        /// Hosts CallSearchRegion, one of the two regions the module fills with CallSearchView.
        /// </summary>
        public MainContentView()
        {
            InitializeComponent();
        }
    }
}
