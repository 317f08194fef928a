/*
 * Code-behind for the import screen; it only loads the XAML-defined content.
 */
using System.Windows.Controls;

namespace Lorlemex.Modules.Stock.EntryWizard.Views
{
    public partial class ImportView : UserControl
    {
        public ImportView()
        {
            InitializeComponent();
        }
    }
}
