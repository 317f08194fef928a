/*
 * Code-behind for the company selection view: it focuses the list once loaded, and a double-click
 * on the list runs the view model's Confirm command.
 */
using System.Windows;
using System.Windows.Input;
using Lorlemex.Modules.CompanySelect.ViewModels;
using Prism.Commands;

namespace Lorlemex.Modules.CompanySelect.Views;

public partial class CompanySelectView
{
    public CompanySelectView()
    {
        InitializeComponent();
        Loaded += OnLoaded;
    }
    
    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        lstView.Focus();
    }

    private void lstView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        var model = (CompanySelectViewModel?)DataContext;
        // Does nothing when DataContext is null.
        model?.ConfirmCommand?.Execute(null);
    }
}
