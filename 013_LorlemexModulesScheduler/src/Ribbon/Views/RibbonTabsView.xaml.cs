/*
 * Hosts the ribbon and selects a tab when the view model asks for one. On Loaded it subscribes to
 * the view model's swap request, maps the requested identifier to a lowercase tag, and selects the
 * first child tab whose Tag matches it, ignoring case. Identifiers outside the four mapped values
 * are dropped without error.
 */
using System.Windows;
using Lorlemex.Modules.Scheduler.Ribbon.Helpers;
using Lorlemex.Modules.Scheduler.Ribbon.Models;
using Lorlemex.Modules.Scheduler.Ribbon.ViewModels;
using System;
using System.Linq;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Ribbon.Views
{
    public partial class RibbonTabsView : RadRibbonView
    {
        public RibbonsTabViewModel ViewModel { get; }

        public RibbonTabsView(RibbonsTabViewModel viewModel)
        {
            InitializeComponent();
            this.ViewModel = viewModel;
            this.DataContext = this.ViewModel;
            // Subscribing in Loaded means swap requests raised before the view has loaded are not
            // seen.
            Loaded += (sender, args) =>
            {
                ITabAware tabAware = ViewModel;
                if (tabAware != null)
                {
                    tabAware.OnSwapRequested += OnSwapRequested;
                }
            };
        }

        private void OnSwapRequested(TabIdentifier id)
        {
            try
            {
                string tagString = IdentifierToTagString(id);
                
                // Each item must be a RadRibbonTab with a string or null Tag, otherwise the cast
                // throws an exception the catch below does not handle. A tab tagged "Home" matches
                // "home".
                RadRibbonTab tab = Items.Cast<RadRibbonTab>().FirstOrDefault(t => string.Compare((string)t.Tag, tagString, StringComparison.OrdinalIgnoreCase) == 0);
                if (tab != null)
                {
                    tab.IsSelected = true;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }

        private string IdentifierToTagString(TabIdentifier id)
        {
            switch (id)
            {
                case TabIdentifier.Home: return "home";
                case TabIdentifier.View: return "view";
                case TabIdentifier.Tools: return "tools";
                case TabIdentifier.Help: return "help";
                default:
                    // Caught in OnSwapRequested, so an unmapped identifier selects nothing.
                    throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }
    }
}
