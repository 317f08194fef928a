/*
 * Code-behind for the menu tree: it expands the first top item on load, makes right-click select a
 * row, passes drag start to the view model, and reveals an item when the view model asks. The
 * request travels through the view model's SynchroniseMenuTree property. The view listens to
 * PropertyChanged on whatever object is the DataContext, selects the named item, then writes null
 * back so the same title can be requested again. SelectItem relies on GetItemPath to supply the
 * chain of entries ending at the target.
 */
using System;
using System.ComponentModel;
using Lorlemex.Modules.Scheduler.Menu.ViewModels;
using System.Windows;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.DragDrop;

namespace Lorlemex.Modules.Scheduler.Menu.Views
{
    public partial class MenuTreeView
    {
        public static readonly DependencyProperty SynchroniseMenuTreeProperty =
        DependencyProperty.Register("SynchroniseMenuTree", typeof(string), typeof(MenuTreeView), new PropertyMetadata());

        public string SynchroniseMenuTree
        {
            get { return (string)GetValue(SynchroniseMenuTreeProperty); }
            set { SetValue(SynchroniseMenuTreeProperty, value); }
        }

        public MenuTreeViewModel ViewModel
        {
            get { return (MenuTreeViewModel)DataContext; }
            set { DataContext = value; }
        }

        /// <summary>
        /// The object currently subscribed to, kept so its handler can be detached when DataContext
        /// changes and the old view model stops calling into this view.
        /// </summary>
        INotifyPropertyChanged previous;
        private void SubscribeToSynchroniseMenuTreeChanges(INotifyPropertyChanged viewModel)
        {
            if (previous != null)
            {
                previous.PropertyChanged -= SynchroniseMenuTreeChanged;
            }
            previous = viewModel;

            if (viewModel != null)
            {
                viewModel.PropertyChanged += SynchroniseMenuTreeChanged;
            }
        }

        private void SynchroniseMenuTreeChanged(object sender, PropertyChangedEventArgs args)
        {
            // Resetting the property to null below raises PropertyChanged again, and the null
            // check stops that second event from selecting anything.
            if (!args.PropertyName.Equals(nameof(MenuTreeViewModel.SynchroniseMenuTree))) return;
            if (ViewModel.SynchroniseMenuTree != null)
                SelectItem(ViewModel.SynchroniseMenuTree);
            ViewModel.SynchroniseMenuTree = null;
        }

        public MenuTreeView(MenuTreeViewModel viewModel)
        {
            InitializeComponent();
            ViewModel = viewModel;

            DragDropManager.AddDragInitializeHandler(this, OnDragInitialize);

            menuTree.Loaded += (sender, args) =>
            {
                if (!menuTree.Items.IsEmpty)
                {
                    menuTree.ExpandHierarchyItem(menuTree.Items[0]);
                }
            };

            menuTree.RowLoaded += menuTreeListView_RowLoaded;

            // The binding is two-way so values written on the tree side flow back to the view
            // model property.
            var currentBinding = new Binding(nameof(MenuTreeViewModel.SynchroniseMenuTree))
            {
                Source = viewModel,
                Path = new PropertyPath(nameof(MenuTreeViewModel.SynchroniseMenuTree)),
                Mode = BindingMode.TwoWay,
            };

            menuTree.SetBinding(SynchroniseMenuTreeProperty, currentBinding);

            // The DataContext set above is subscribed here by hand, because DataContextChanged is
            // attached only afterwards. Detaching from the same object first has no effect, since
            // it was not yet subscribed.
            previous = (INotifyPropertyChanged)DataContext;
            DataContextChanged += (sender, args) =>
            {
                SubscribeToSynchroniseMenuTreeChanges((INotifyPropertyChanged)args.NewValue);
            };
            SubscribeToSynchroniseMenuTreeChanges(previous);
        }

        public void SelectItem(string title)
        {
            var items = new System.Collections.ObjectModel.Collection<MenuEntryViewModel>();

            if (ViewModel.GetItemPath(title, items))
            {
                foreach (var menuEntry in items)
                {
                    // Only entries with children are expanded. Both the control and the entry's
                    // IsExpanded are set so the view model matches what the tree shows, and the
                    // last entry of the path is the one selected.
                    if (menuEntry.Items.Count > 0)
                    {
                        menuTree.ExpandHierarchyItem(menuEntry);
                        menuEntry.IsExpanded = true;
                    }
                }

                var model = items.Last();

                // The row may not exist until it is scrolled into view, so selection is also
                // applied in the callback once the row is realised.
                menuTree.ScrollIntoViewAsync(
                    model,
                    null,
                    f => {
                        if (f != null)
                        {
                            var row = f as GridViewRow;
                            if (row != null) 
                                row.IsSelected = true;
                        }
                    },
                    () =>
                    {
                    });

                menuTree.SelectedItem = model;
            }
            
        }

        private void menuTreeListView_RowLoaded(object sender, RowLoadedEventArgs e)
        {
            if (e.Row.Item != null)
            {
                // Right-click selects the row, so whatever follows applies to the clicked row
                // rather than the previous selection.
                e.Row.MouseRightButtonDown += RowOnMouseRightButtonDown;
            }
        }

        private void RowOnMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var row = sender as GridViewRow;
            if (row != null) 
                row.IsSelected = true;
        }

        private void OnDragInitialize(object sender, DragInitializeEventArgs args)
        {
            ViewModel.DragInitialize(sender, args, menuTree.Resources["DragDropTemplate"] as DataTemplate);
        }
    }
}
