using System.Windows.Controls;

namespace Lorlemex.Modules.CallBoard.Views
{
    /// <summary>
    /// Interaction logic for MainContentView.xaml
    /// </summary>
    public partial class MainContentView : UserControl
    {
        /// <summary>
        /// Empty placeholder view with no bindings or logic.
        /// </summary>
        public MainContentView()
        {
            InitializeComponent();
        }
    }
}
