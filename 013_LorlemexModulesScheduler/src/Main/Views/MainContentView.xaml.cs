/*
 * Code-behind for a Telerik docking view: the constructor builds the XAML-defined content first,
 * then keeps the injected pane factory in a field.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Main.Views
{
    public partial class MainContentView : UserControl
    {
        private IPaneFactory _paneFactory;

        public MainContentView(IPaneFactory paneFactory)
        {
            InitializeComponent();
            _paneFactory = paneFactory;
        }

        private void RadDocking_ElementLoaded(object sender, LayoutSerializationEventArgs e)
        {
        }
    }
}
