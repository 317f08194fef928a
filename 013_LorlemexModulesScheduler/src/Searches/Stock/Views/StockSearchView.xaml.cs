/*
 * Code-behind for the stock search view; its only job is to load the XAML-defined layout by
 * calling InitializeComponent when the control is built.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.Ini;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Searches.Stock.Models;
using System.Windows;
using System.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Searches.Stock.Views
{
    /// <summary>
    /// Interaction logic for StockSearchView.xaml
    /// </summary>
    public partial class StockSearchView : UserControl
    {
        public StockSearchView()
        {
            InitializeComponent();
        }
    }
}
