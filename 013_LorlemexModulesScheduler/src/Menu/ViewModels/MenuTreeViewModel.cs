/*
 * Backs the menu tree view. It holds a root MenuEntryViewModel built from the menu model and
 * exposes open, help and add-to-favourites commands that act on SelectedItem. Each command's
 * CanExecute is re-checked whenever SelectedItem changes, and the Execute handlers rely on that
 * check having ruled out a null selection. ShowAdvancedColumns starts from the user configuration
 * and then follows ShowAdvancedColumnsChangedEvent, while SynchroniseMenuTree follows
 * SynchroniseMenuTreeEvent. DragInitialize lets function entries be dragged out as shortcuts, and
 * GetItemPath finds the chain of nodes leading to an entry with a given title.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Favourites.Services;
using Lorlemex.Modules.Scheduler.Menu.Events;
using Lorlemex.Modules.Scheduler.Menu.Models;
using Lorlemex.Modules.Scheduler.Menu.Services;
using Lorlemex.Modules.Scheduler.Ribbon.Events;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using Telerik.Windows.DragDrop;

namespace Lorlemex.Modules.Scheduler.Menu.ViewModels
{
    public class MenuTreeViewModel : BindableBase
    {
        private readonly ObservableCollection<MenuEntryViewModel> _items;
        private readonly IMenuService _menuService;
        private readonly IShortcutFactory _shortcutFactory;
        private readonly IHelpLinkService _helpLinkService;
        private readonly IEventAggregator _eventAggregator;
        private readonly IFavouritesService _favouritesService;

        /// <summary>
        /// Built with a single root entry. Every other node sits in a descendant's Items.
        /// </summary>
        public ObservableCollection<MenuEntryViewModel> Items => _items;
        public ICommand OpenItemCommand { get; }
        public ICommand OpenItemHelpCommand { get; }
        public ICommand AddToFavouritesCommand { get; }


        private MenuEntryViewModel _selectedItem;

        public MenuEntryViewModel SelectedItem
        {
            get => _selectedItem;
            set => SetProperty(ref _selectedItem, value);
        }

        private bool _showAdvancedColumns;

        public bool ShowAdvancedColumns
        {
            get => _showAdvancedColumns;
            set => SetProperty(ref _showAdvancedColumns, value);
        }

        private string _synchroniseMenuTree;

        public string SynchroniseMenuTree
        {
            get => _synchroniseMenuTree;
            set => SetProperty(ref _synchroniseMenuTree, value);
        }

        public MenuTreeViewModel(IMenuService menuService, MenuTreeModel menuModel,
            IIsProgrammerProvider isProgrammerProvider, IShortcutFactory shortcutFactory,
            IHelpLinkService helpLinkService, IEventAggregator eventAggregator, UserConfig userConfig,
            IFavouritesService favouritesService)
        {
            _menuService = menuService;
            _shortcutFactory = shortcutFactory;
            _helpLinkService = helpLinkService;
            _eventAggregator = eventAggregator;
            _favouritesService = favouritesService;

            // These subscriptions keep the view model in step with settings published elsewhere
            // through the event aggregator.
            _eventAggregator.GetEvent<ShowAdvancedColumnsChangedEvent>()
                .Subscribe(e => { ShowAdvancedColumns = e.ShowAdvancedColumns; });

            _eventAggregator.GetEvent<SynchroniseMenuTreeEvent>()
                .Subscribe(e => { SynchroniseMenuTree = e.SynchroniseMenuTree; });

            _items = new ObservableCollection<MenuEntryViewModel>
            {
                new MenuEntryViewModel(menuModel)
            };

            // ObservesProperty raises CanExecuteChanged whenever SelectedItem changes, so the
            // bound controls enable and disable as the selection moves.
            OpenItemCommand = new DelegateCommand(ExecuteOpenCommand, CanExecuteOpen)
                .ObservesProperty(() => SelectedItem);
            OpenItemHelpCommand = new DelegateCommand(ExecuteOpenHelpCommand, CanExecuteOpenHelp)
                .ObservesProperty(() => SelectedItem);
            AddToFavouritesCommand = new DelegateCommand(ExecuteAddToFavouritesCommand, CanAddToFavourites)
                .ObservesProperty(() => SelectedItem);

            // Set after the subscriptions. The user configuration supplies the starting value
            // until an event replaces it.
            ShowAdvancedColumns = userConfig.ShowAdvancedColumns;
        }

        bool CanExecuteOpenHelp()
        {
            return SelectedItem != null && SelectedItem.CanOpenHelp;
        }

        void ExecuteOpenHelpCommand()
        {
            // SelectedItem is not null here, because CanExecuteOpenHelp gates the command.
            SelectedItem.OpenHelp(_helpLinkService);
        }

        bool CanAddToFavourites()
        {
            return SelectedItem != null && SelectedItem.CanAddToFavourites;
        }

        void ExecuteAddToFavouritesCommand()
        {
            // Menu nodes and status 'L' entries never reach this point, because CanAddToFavourites
            // excludes them.
            SelectedItem.AddToFavourites(_favouritesService, _shortcutFactory);
        }

        void ExecuteOpenAutoCompleteItem()
        {
        }

        public void DragInitialize(object sender, DragInitializeEventArgs args, DataTemplate dataTemplate)
        {
            // The dragged element's DataContext is the bound entry. Anything that is not a
            // MenuEntryViewModel becomes null and cancels the drag below.
            var dataContext = ((FrameworkElement)args.OriginalSource).DataContext;
            var item = dataContext as MenuEntryViewModel;

            if (item == null || !item.CanMakeShortcut())
            {
                //when no item is selected or when the item cannot become a shortcut (e.g. it's a sub-menu)
                args.Cancel = true;
                return;
            }

            // The payload stores the shortcut under its type's full name, which a drop target can
            // use as the format key to read it back.
            var payload = DragDropPayloadManager.GeneratePayload(null);
            try
            {
                var shortcut = item.MakeShortcut(_shortcutFactory);
                payload.SetData(shortcut.GetType().FullName, shortcut);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                args.Cancel = true;
                return;
            }

            // Handled is set only once the payload and drag visual are ready; both early-return
            // paths cancel instead.
            args.AllowedEffects = DragDropEffects.All;
            args.Data = payload;

            //set the drag visual to be a copy of the node we are dragging
            args.DragVisual = new ContentControl
            {
                Content = dataContext,
                ContentTemplate = dataTemplate
            };

            args.Handled = true;
        }

        /// <summary>
        /// Status 'L' opens help instead of running. A node with children toggles its expansion,
        /// and a leaf goes to Open, which does nothing when it has no entry point.
        /// </summary>
        private void ExecuteOpenCommand()
        {
            if (SelectedItem.Status == 'L')
            {
                if (SelectedItem.CanOpenHelp)
                {
                    SelectedItem.OpenHelp(_helpLinkService);
                }
            }
            else
            {
                if (SelectedItem.Items.Count > 0)
                {
                    //Toggle the IsExpanded/Is_Not_Expanded State
                    SelectedItem.IsExpanded = !SelectedItem.IsExpanded;
                }
                else
                {
                    SelectedItem.Open(_menuService);
                }
            }
        }

        /// <summary>
        /// Returns true and fills path with the nodes from a top-level entry down to the first
        /// entry whose Title equals name. On failure, path is left unchanged. Anything already in
        /// path is kept as a prefix.
        /// </summary>
        public bool GetItemPath(string name, Collection<MenuEntryViewModel> path)
        {
            return GetItemRecursive(name, _items, path);
        }

        private bool GetItemRecursive(
            string name,
            ObservableCollection<MenuEntryViewModel> items,
            Collection<MenuEntryViewModel> path)
        {
            // A direct match at this level wins over any deeper match. The == comparison is exact
            // and case-sensitive, and among several matches the first in collection order is
            // taken.
            var children = items.Where(e => e.Title == name);
            if (children != null && children.Count() != 0)
            {
                path.Add(children.First());
                return true;
            }

            // Only entries that have children are searched, depth-first and in collection order.
            children = items.Where(e => e.Items.Count() != 0);

            foreach (var child in children)
            {
                // Each branch works on its own copy, so a branch that fails leaves nothing behind
                // in path. For example, for Main > Sales > Invoices, a search for Invoices goes
                // through [Main], then [Main, Sales], matches Invoices, and copies [Main, Sales,
                // Invoices] back up into path.
                var tmpPath = new Collection<MenuEntryViewModel>();
                foreach (var t in path)
                {
                    tmpPath.Add(t);
                }

                tmpPath.Add(child);

                if (GetItemRecursive(name, child.Items, tmpPath))
                {
                    path.Clear();
                    foreach (var t in tmpPath)
                    {
                        path.Add(t);
                    }

                    return true;
                }
            }

            return false;
        }

        private bool CanExecuteOpen()
        {
            // Both menu and function constructors set CanOpen to true, so in practice this only
            // guards against a null selection.
            return SelectedItem != null && SelectedItem.CanOpen;
        }
    }
}
