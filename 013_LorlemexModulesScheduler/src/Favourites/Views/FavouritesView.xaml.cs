/*
 * Code-behind for the favourites view. It binds the view model, restores the bar layout when
 * loaded, saves it when the main window closes, and handles drops and in-place renaming. A drop
 * adds a ShortcutModel to the favourites. Rename text boxes commit on Enter and revert on Escape
 * by setting the Name or edit-mode property of the group or item view model they are bound to.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Favourites.ViewModels;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Favourites.Views
{
    /// <summary>
    /// Interaction logic for FavouritesView.xaml
    /// </summary>
    public partial class FavouritesView
    {
        public FavouritesViewModel ViewModel { get; }

        public FavouritesView(FavouritesViewModel viewModel)
        {
            this.InitializeComponent();

            ViewModel = viewModel;

            DataContext = ViewModel;

            Loaded += OnLoaded;
            // Hooked on the application's main window, so the layout is saved when that window
            // starts closing, not when this view unloads.
            Application.Current.MainWindow.Closing += OnClosing;
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            ViewModel.SaveLayout(FavouritesBar);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            ViewModel.LoadLayout(FavouritesBar);
        }

        public void OnItemDrop(object sender, DragEventArgs e)
        {
            // Drops carrying anything other than a ShortcutModel are ignored.
            if (!(e.Data.GetData(typeof(ShortcutModel)) is ShortcutModel tree))
            {
                return;
            }

            ViewModel.AddFavouriteItem(tree);
        }

        private void FavouritesBar_Onloaded(object sender, RoutedEventArgs e)
        {
            // Deferred to ContextIdle priority, which runs after pending work at higher dispatcher
            // priorities such as layout, render and input, so the bar has finished loading first.
            Dispatcher.BeginInvoke(
                new Action(
                    delegate
                    {
                        FavouritesBar.IsContentPreserved = true;
                    }),
                System.Windows.Threading.DispatcherPriority.ContextIdle);
        }

        private void RenameEditBoxVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var editBox = sender as TextBox;

            if (editBox == null)
            {
                return;
            }

            // Acts only when the box becomes visible: it focuses the box and selects all its text
            // so that typing replaces the current name.
            if (!(bool)e.NewValue)
            {
                return;
            }

            editBox.Focus();
            editBox.SelectAll();
        }

        private void RenameFavouriteItemKeyUp(object sender, KeyEventArgs e)
        {
            var textEntryField = sender as TextBox;
            if (textEntryField == null)
            {
                return;
            }

            var viewModel = textEntryField.DataContext as FavouritesItemViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Enter commits through the Name setter, which renames on disk and ends edit mode.
            // Escape restores the text from the view model and ends edit mode without writing.
            // Other keys are ignored.
            switch (e.Key)
            {
                case Key.Enter:
                    viewModel.Name = textEntryField.Text;
                    break;

                case Key.Escape:
                    textEntryField.Text = viewModel.Name;
                    viewModel.ItemEditMode = false;
                    break;
            }
        }

        private void RenameFavouriteGroupKeyUp(object sender, KeyEventArgs e)
        {
            var textEntryField = sender as TextBox;
            if (textEntryField == null)
            {
                return;
            }

            var viewModel = textEntryField.DataContext as FavouriteGroupViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Same keys as for items. A failed group rename is reported by the group's Name
            // setter, which keeps edit mode on.
            switch (e.Key)
            {
                case Key.Enter:
                    viewModel.Name = textEntryField.Text;
                    break;

                case Key.Escape:
                    textEntryField.Text = viewModel.Name;
                    viewModel.EditMode = false;
                    break;
            }
        }
    }
}
