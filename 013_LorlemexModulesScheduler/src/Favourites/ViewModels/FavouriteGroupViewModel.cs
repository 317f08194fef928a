/*
 * Presents one favourites group and its shortcut items for binding, and routes actions on the
 * selected item to the favourites, launch and help services or to the event aggregator. The
 * constructor wraps each model item in a FavouritesItemViewModel, sorted by the group's stored
 * index. It then subscribes to the collection so that later additions are written back as a new
 * order. Renaming the group goes through the service before the model changes, while
 * SetNameWithoutWrite only updates the model and the display. The file system watcher comes from
 * the caller and is paused around reorder writes.
 */
using Lorlemex.Common.IO;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Favourites.Models;
using Lorlemex.Modules.Scheduler.Favourites.Services;
using Lorlemex.Modules.Scheduler.Menu.Events;
using Lorlemex.Modules.Scheduler.Menu.Services;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Lorlemex.Modules.Scheduler.Favourites.ViewModels
{
    public class FavouriteGroupViewModel :
        BindableBase
    {
        private IFavouritesService _favouritesService;

        private readonly IFavouriteLaunchService _favouritesLaunchService;
        private readonly IHelpLinkService _helpLinkService;
        private readonly IBinaryFileReaderWriter<ShortcutModel> _shortcutReaderWriter;

        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// Supplied by the caller; only its EnableRaisingEvents flag is changed here, around
        /// reorder writes.
        /// </summary>
        private FileSystemWatcher _fileSystemWatcher;

        private readonly FavouriteGroupModel _model;

        public FavouriteGroupModel Model => _model;

        private ObservableCollection<FavouritesItemViewModel> _items;

        private FavouritesItemViewModel _selectedItem;

        public string Directory => _model.Directory;

        public string Name
        {
            get => _model.Name;
            // Renames on disk first and only then updates the model. If the rename fails, the
            // error is shown, the old name stays and EditMode stays on, so the user can retry or
            // cancel.
            set
            {
                // An ordinal match means the text was committed unchanged, so edit mode ends
                // without calling the service.
                if (string.CompareOrdinal(value, _model.Name) == 0)
                {
                    EditMode = false;
                    return;
                }

                try
                {
                    _favouritesService.RenameFavouriteGroup(_model.Name, value);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                _model.Name = value;

                RaisePropertyChanged("Name");
                EditMode = false;
            }
        }

        private bool _editMode;

        public bool EditMode
        {
            get => _editMode;
            set => SetProperty(ref _editMode, value);
        }

        public ObservableCollection<FavouritesItemViewModel> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public FavouritesItemViewModel SelectedItem
        {
            get => _selectedItem;
            set => SetProperty(ref _selectedItem, value);
        }

        public ICommand OpenItemCommand { get; }
        public ICommand RenameItemCommand { get; }
        public ICommand DeleteItemCommand { get; }
        public ICommand LocateItemCommand { get; }
        public ICommand OpenHelpCommand { get; }

        public FavouriteGroupViewModel(
            IFavouritesService favouritesService,
            IFavouriteLaunchService favouritesLaunchService,
            IHelpLinkService helpLinkService,
            IBinaryFileReaderWriter<ShortcutModel> shortcutReaderWriter,
            FavouriteGroupModel model,
            IEventAggregator eventAggregator,
            FileSystemWatcher fileSystemWatcher)
        {
            _favouritesService = favouritesService;

            _favouritesLaunchService = favouritesLaunchService;
            _helpLinkService = helpLinkService;
            _shortcutReaderWriter = shortcutReaderWriter;

            _model = model;

            _items = new ObservableCollection<FavouritesItemViewModel>();

            _eventAggregator = eventAggregator;
            _fileSystemWatcher = fileSystemWatcher;

            // Items missing from the group index get 100, so they follow any item indexed below
            // 100. OrderBy is stable, so ties keep their order in model.Items.
            var items =
                from item in model.Items orderby GetIndexForItem(item.Name) select item;

            foreach (var item in items)
            {
                _items.Add(new FavouritesItemViewModel(_favouritesService, favouritesService.GetFunctionIcon(item), _model, item));
            }

            // ObservesProperty re-queries CanExecute whenever SelectedItem changes, so each of the
            // five commands is enabled only while an item is selected.
            OpenItemCommand = new DelegateCommand(OpenItem, CanOpenItem).ObservesProperty(() => SelectedItem);
            RenameItemCommand = new DelegateCommand(RenameItem, CanRenameItem).ObservesProperty(() => SelectedItem);
            DeleteItemCommand = new DelegateCommand(DeleteItem, CanDeleteItem).ObservesProperty(() => SelectedItem);
            LocateItemCommand = new DelegateCommand(LocateItem, CanLocateItem).ObservesProperty(() => SelectedItem);
            OpenHelpCommand = new DelegateCommand(OpenHelp, CanOpenHelp).ObservesProperty(() => SelectedItem);

            // Subscribed after the initial fill, so building the list does not cause a reorder
            // write.
            Items.CollectionChanged += Items_CollectionChanged;
        }

        /// <summary>
        /// After any addition, writes the current order of all item names. Removals, moves and
        /// resets are ignored.
        /// </summary>
        private void Items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != System.Collections.Specialized.NotifyCollectionChangedAction.Add) return;
            var newOrder = new List<string>();
            foreach (var item in Items)
                newOrder.Add(item.Name);

            // Watcher events are switched off during the write so that the service's own changes
            // do not raise watcher events.
            _fileSystemWatcher.EnableRaisingEvents = false;
            _favouritesService.ReorderFavourites(_model, newOrder);
            _fileSystemWatcher.EnableRaisingEvents = true;
        }

        private bool CanOpenHelp()
        {
            return (SelectedItem != null);
        }

        private void OpenHelp()
        {
            try
            {
                // Reads the shortcut file behind the item and passes its program and entry point
                // to the help service. Read or lookup errors are shown in a message box.
                var shortcut = _shortcutReaderWriter.Read(SelectedItem.Filespec);
                _helpLinkService.ShowHelp(shortcut.Program, "AXO", shortcut.EntryPoint);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private bool CanLocateItem()
        {
            return (SelectedItem != null);
        }

        private void LocateItem()
        {
            try
            {
                // The shortcut's title is published so that menu-tree subscribers can synchronise
                // to it.
                var shortcut = _shortcutReaderWriter.Read(SelectedItem.Filespec);
                _eventAggregator
                    .GetEvent<SynchroniseMenuTreeEvent>()
                    .Publish(new SynchroniseMenuTreeEvent { SynchroniseMenuTree = shortcut.Title });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DeleteItem()
        {
            // The file is deleted before the list changes, so if the service throws, the item
            // stays. Removal raises a Remove notification, which Items_CollectionChanged skips, so
            // no reorder write follows.
            _favouritesService.DeleteFavouriteItem(SelectedItem.Filespec);
            Items.Remove(SelectedItem);
        }

        private bool CanDeleteItem()
        {
            return SelectedItem != null;
        }

        private bool CanRenameItem()
        {
            return SelectedItem != null;
        }

        private void RenameItem()
        {
            // Only switches the item into edit mode. The view's key handler commits the new name
            // through the item's Name setter.
            SelectedItem.ItemEditMode = true;
        }

        private void OpenItem()
        {
            try
            {
                // Launch errors are shown in a message box instead of reaching the command.
                _favouritesLaunchService.LaunchFavourite(SelectedItem.Filespec);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private bool CanOpenItem()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Unlike the Name setter, this does not call RenameFavouriteGroup and leaves EditMode
        /// unchanged; only the model and the bound views change.
        /// </summary>
        public void SetNameWithoutWrite(string name)
        {
            _model.Name = name;
            RaisePropertyChanged("Name");
        }

        /// <summary>
        /// Returns the stored position of an item name, or 100 when the group index has no entry
        /// for it. For example, index {A:0, B:1} gives C the value 100, which places it last.
        /// </summary>
        private int GetIndexForItem(string name)
        {
            if (_model.Index.ContainsKey(name))
            {
                return _model.Index[name];
            }

            return 100;
        }
    }
}
