/*
 * Backs the favourites pane. It loads the root and group data through the favourites service,
 * wraps each group in a FavouriteGroupViewModel ordered by its group index, and restores the open
 * group as the selection. Choosing a group writes its list position back as the open group, with
 * the file system watcher paused so that write does not cause a reload. The watcher reports edits
 * to any settings.ini under the user's favourites root and triggers a reload on the UI dispatcher.
 * It also saves and restores the Telerik control layout, provides commands to create, delete and
 * start renaming groups, and adds shortcuts to the selected group.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Windows.Input;
using Lorlemex.Common.IO;
using Lorlemex.Infrastructure;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Favourites.Data;
using Lorlemex.Modules.Scheduler.Favourites.Models;
using Lorlemex.Modules.Scheduler.Favourites.Services;
using Lorlemex.Modules.Scheduler.Menu.Services;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using Prism.Services.Dialogs;
using Telerik.Windows.Persistence;


namespace Lorlemex.Modules.Scheduler.Favourites.ViewModels
{
    public class FavouritesViewModel : BindableBase
    {
        private readonly IDialogService _dialogService;
        private readonly IFavouritesService _favouritesService;
        private readonly IFavouriteLaunchService _favouriteLaunchService;
        private readonly IFileSystem _filesystem;
        readonly IBinaryFileReaderWriter<ShortcutModel> _shortcutReaderWriter;
        private readonly IApplicationProvider _applicationProvider;
        private readonly IHelpLinkService _helpLinkService;
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// Root and group data from the last load, replaced on every reload. ListViewType and
        /// ShowGroups read and change this object directly, and nothing in this class writes those
        /// changes to disk.
        /// </summary>
        private IFavouritesRootGroupData _rootData;

        private ObservableCollection<FavouriteGroupViewModel> _groups;

        public ObservableCollection<FavouriteGroupViewModel> Groups
        {
            get => _groups;
            set => SetProperty(ref _groups, value);
        }


        private FavouriteGroupViewModel _selectedGroup;

        public FavouriteGroupViewModel SelectedGroup
        {
            get => _selectedGroup;
            // A non-null group is looked up in _groups (position 0 if not found), and that
            // position is stored as the open group before the change is raised; for example,
            // selecting the third group writes OpenGroup=2. A null value clears the selection
            // without writing.
            set
            {
                if (value == _selectedGroup)
                    return;

                if (value != null)
                {
                    var index = 0;
                    for (var i = 0; i < _groups.Count; ++i)
                    {
                        if (_groups[i] != value)
                            continue;

                        index = i;
                        break;
                    }

                    // disable the file system watcher while we change the value
                    if (_fileSystemWatcher != null)
                        _fileSystemWatcher.EnableRaisingEvents = false;

                    _favouritesService.SetOpenGroup(index);

                    // now enable the file system watcher if there is one
                    if (_fileSystemWatcher != null)
                        _fileSystemWatcher.EnableRaisingEvents = true;
                }

                SetProperty(ref _selectedGroup, value);
            }
        }

        /// <summary>
        /// Changes the selection without writing OpenGroup; this is used when a load restores the
        /// selection. It raises SelectedGroup so bindings, and the commands that observe that
        /// property, update.
        /// </summary>
        public FavouriteGroupViewModel SelectedGroupNoWrite
        {
            get => _selectedGroup;

            set
            {
                if (value == _selectedGroup)
                    return;

                _selectedGroup = value;
                RaisePropertyChanged(nameof(SelectedGroup));
            }
        }

        public int ListViewType
        {
            get => _rootData.ListViewStyle;
            set
            {
                _rootData.ListViewStyle = value;
                RaisePropertyChanged(nameof(ListViewType));
            }
        }

        public bool ShowGroups
        {
            get => _rootData.ShowGroups;
            set
            {
                _rootData.ShowGroups = value;
                RaisePropertyChanged(nameof(ShowGroups));
            }
        }

        public ICommand NewGroupCommand { get; set;  }

        public ICommand DeleteGroupCommand { get; set; }

        public ICommand RenameGroupCommand { get; set; }

        public FavouritesViewModel(IDialogService dialogService,
                                   IFavouritesService favouritesService,
                                   IFavouriteLaunchService favouriteLaunchService,
                                   IFileSystem filesystem, 
                                   IHelpLinkService helpLinkService,
                                   IBinaryFileReaderWriter<ShortcutModel> shortcutReaderWriter,
                                   IApplicationProvider applicationProvider,
                                   ISchedulerUserConfigPathLocator pathLocator,
                                   IEventAggregator eventAggregator)
        {
            _dialogService = dialogService;
            _favouritesService = favouritesService;
            _favouriteLaunchService = favouriteLaunchService;
            _filesystem = filesystem;
            _shortcutReaderWriter = shortcutReaderWriter;
            _applicationProvider = applicationProvider;
            _helpLinkService = helpLinkService;
            _eventAggregator = eventAggregator;

            // Groups starts as an empty collection because each load clears and refills this same
            // instance rather than replacing it.
            _groups = new ObservableCollection<FavouriteGroupViewModel>();


            // if favourites directory doesn't exist, create it 
            if (!_filesystem.Directory.Exists(favouritesService.UserFavouritesRoot))
            {
                _filesystem.Directory.CreateDirectory(favouritesService.UserFavouritesRoot);
            }

            // set up a file system watcher to monitor changes to the users favourite data
            _fileSystemWatcher = new FileSystemWatcher
                                 {
                                     Path = favouritesService.UserFavouritesRoot,
                                     Filter = "settings.ini",
                                     IncludeSubdirectories = true,
                                     NotifyFilter = NotifyFilters.LastWrite
                                 };

            // The watcher is built before the first load because each group view model is handed
            // this instance. Raising stays off until that load finishes, so files written by
            // CreateDefault are not reported.
            _fileSystemWatcher.Changed += OnSettingsIniChanged;
            _fileSystemWatcher.EnableRaisingEvents = false;

            // CreateDefault runs inside the load if needed, so settings.ini exists after it.
            LoadFavouriteData();

            _fileSystemWatcher.EnableRaisingEvents = true;

            // don't want to respond to file system watcher changes while we are already loading favourites
            _loadingFavourites = false;

            // command initialisation
            NewGroupCommand = new DelegateCommand(NewGroup);

            // ObservesProperty re-evaluates the CanExecute check whenever SelectedGroup is raised,
            // so delete and rename disable while the master group is selected.
            DeleteGroupCommand = new DelegateCommand(DeleteGroup, CanDeleteGroup).ObservesProperty(() => SelectedGroup);

            RenameGroupCommand = new DelegateCommand(StartRenameGroup, CanStartRenameGroup).ObservesProperty(() => SelectedGroup); 

            // layout filespec
            _layoutFilespec = pathLocator.GetCurrentUserConfigurationDirectory() + "favouritesLayout.xml";
        }

        /// <summary>
        /// Restores the control's layout from the saved XML file if it exists; a missing file or
        /// any load error leaves the control as it is.
        /// </summary>
        public void LoadLayout(object control)
        {
            try
            {
                if (!_filesystem.File.Exists(_layoutFilespec))
                {
                    return;
                }

                using (var stream = _filesystem.File.OpenRead(_layoutFilespec))
                {
                    var manager = new PersistenceManager();
                    manager.Load(control, stream);
                }
            }
            catch (Exception)
            {
                // Ignore
            }
        }

        /// <summary>
        /// FileMode.Create truncates any existing layout before the new one is written.
        /// </summary>
        public void SaveLayout(object control)
        {
            try
            {
                // PersistenceManager.Save serialises the control into a stream, which is copied
                // into the layout file; any error is ignored.
                using (var inputStream = new PersistenceManager().Save(control))
                {
                    using (var outputStream = _filesystem.File.Open(_layoutFilespec, FileMode.Create))
                    {
                        inputStream.CopyTo(outputStream);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scan the file system for favourite data
        /// </summary>
        private void LoadFavouriteData() 
        {
            // Creates the default root settings first if none exist, so ReadFavourites has a root
            // file to read.
            if (!_favouritesService.FavouritesExist())
            {
                _favouritesService.CreateDefault();
            }

            _rootData = _favouritesService.ReadFavourites();

            // The root group comes first in this unsorted list and uses UserFavouritesRoot as its
            // directory; each subgroup uses the root path plus its name.
            var groups = new List<FavouriteGroupViewModel>
                         {
                             new FavouriteGroupViewModel(_favouritesService,
                                                         _favouriteLaunchService,
                                                         _helpLinkService,
                                                         _shortcutReaderWriter,
                                                         new FavouriteGroupModel(_favouritesService.UserFavouritesRoot, _rootData),
                                                         _eventAggregator,
                                                         _fileSystemWatcher)
                         };

            // convert from data format to model format
            foreach (var groupData in _rootData.Groups)
            {
                groups.Add(new FavouriteGroupViewModel(_favouritesService,
                                                       _favouriteLaunchService,
                                                       _helpLinkService,
                                                       _shortcutReaderWriter,
                                                       new FavouriteGroupModel(_favouritesService.UserFavouritesRoot + groupData.Name, groupData),
                                                       _eventAggregator,
                                                       _fileSystemWatcher));
            }

            // The collection is cleared and refilled in place. For example, GroupIndex
            // favourites=0 and Work=1, with an unlisted group Misc, orders the groups as root,
            // Work, Misc, because Misc gets the default 100; OrderBy keeps groups with equal keys
            // in their original order.
            Groups.Clear();

            // We want to order from least to most pinned
            var sortedGroups = groups.OrderBy(g => GetIndexForGroupName(g.Name));

            foreach (var groupViewModel in sortedGroups)
            {
                Groups.Add(groupViewModel);
            }

            if (Groups.Any())
            {
                // OpenGroup is treated as a position in the sorted list, and a value past the end
                // falls back to the first group. SelectedGroupNoWrite avoids writing the selection
                // straight back into the file just read.
                var openGroup = _rootData.OpenGroup;
                if (openGroup < Groups.Count)
                {
                    SelectedGroupNoWrite = Groups[openGroup] ;
                }
                else
                {
                    SelectedGroupNoWrite = Groups[0];
                }
            }

            // Clearing the flag here ends the guard set by OnSettingsIniChanged, so later file
            // changes can trigger a new load.
            _loadingFavourites = false;
        }

        /// <summary>
        /// Get the index for the group
        /// </summary>
        /// <param name="groupName">The group name</param>
        /// <returns></returns>
        private int GetIndexForGroupName(string groupName)
        {
            // is there an entry in the group index
            if (_rootData.GroupIndex.ContainsKey(groupName))
                return _rootData.GroupIndex[groupName];

            // still could be the root group - its entry in the GroupIndex is "favourites"
            if (_rootData.Name == groupName)
            {
                // The root group's own name can differ from its GroupIndex key "favourites", which
                // CreateDefault writes with index 0. Groups with no entry at all get 100, which
                // places them after groups with lower indices.
                if (_rootData.GroupIndex.ContainsKey("favourites"))
                {
                    return _rootData.GroupIndex["favourites"];
                }
            }

            // otherwise apply default value
            return 100;
        }


        /// <summary>
        /// One watcher, shared with every group view model, each of which receives it at
        /// construction.
        /// </summary>
        private FileSystemWatcher _fileSystemWatcher;
        /// <summary>
        /// Set when a change event schedules a reload and cleared at the end of LoadFavouriteData,
        /// so events arriving in between are dropped.
        /// </summary>
        private bool _loadingFavourites;
        
        /// <summary>
        /// Called by the file system watcher if any of the settings.ini files change
        /// </summary>
        private void OnSettingsIniChanged(object sender, FileSystemEventArgs e)
        {
            // A single save can raise several Changed events; only the first schedules a reload,
            // until that reload finishes.
            if (_loadingFavourites)
                return;

            _loadingFavourites = true;

            var dispatcher = _applicationProvider.Application.Dispatcher;
            // FileSystemWatcher raises its events on a background thread, so the reload is queued
            // on the application's dispatcher, where the view models and collections are updated.
            dispatcher?.BeginInvoke(new Action(() =>
            {
                // Up to five attempts: a load that throws is retried after a one-second pause, and
                // the loop stops at the first load that completes.
                for (var i = 0; i < 5; ++i)
                {
                    try
                    {
                        LoadFavouriteData();
                    }
                    catch (Exception)
                    {
                        // wait 1s
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }

                    break;
                }
            }));
        }

        /// <summary>
        /// Deletes the selected group's files, then its subfolders recursively, then the now-empty
        /// folder, and removes the group from the list. If the folder is already gone, only the
        /// disk step is skipped.
        /// </summary>
        private void DeleteGroup()
        {
            var directory = SelectedGroup.Directory;

            if (_filesystem.Directory.Exists(directory))
            {
                var dinfo = _filesystem.DirectoryInfo.FromDirectoryName(directory);

                foreach (var file in dinfo.GetFiles())
                {
                    file.Delete();
                }

                foreach (var subdir in dinfo.GetDirectories())
                {
                    subdir.Delete(true);
                }

                _filesystem.Directory.Delete(directory);
            }
            _groups.Remove(SelectedGroup);   
        }

        private bool CanDeleteGroup()
        {
            // The master group can be neither deleted nor renamed, and neither command is
            // available without a selection.
            return SelectedGroup != null && !SelectedGroup.Model.IsMasterGroup;
        }

        private bool CanStartRenameGroup()
        {
            return SelectedGroup != null && !SelectedGroup.Model.IsMasterGroup;
        }

        private void StartRenameGroup()
        {
            // Only switches the group view model into edit mode; nothing on disk changes here.
            SelectedGroup.EditMode = true;
        }

        /// <summary>
        /// Picks the first name no existing group uses: New Folder, then New Folder (2), New Folder
        /// (3) and so on, since index 1 is shown as (2). For example, with New Folder and New
        /// Folder (2) present it picks New Folder (3).
        /// </summary>
        private void NewGroup()
        {
            var folderIndex = 0;
            string folderName;

            while (true)
            {
                folderName = folderIndex == 0 ? "New Folder" : $"New Folder ({folderIndex + 1})";

                var exists = Groups.Any(g => g.Name == folderName);
                if (!exists)
                    break;

                ++folderIndex;
            }

            var group = new FavouriteGroupModel(_favouritesService.UserFavouritesRoot + folderName,
                                                new FavouritesGroupData() 
                                                {
                                                    Location = _favouritesService?.ToString() + folderName + @"\",
                                                    Name = folderName
                                                });

            // AddFavouriteGroup throws if the folder already exists, and in that case no view
            // model is added.
            _favouritesService.AddFavouriteGroup(group);

            var newGroup = new FavouriteGroupViewModel(_favouritesService,
                                                       _favouriteLaunchService,
                                                       _helpLinkService,
                                                       _shortcutReaderWriter,
                                                       group,
                                                       _eventAggregator,
                                                       _fileSystemWatcher);

            Groups.Add(newGroup);
            // Selecting through SelectedGroup stores the new group's position, which is the last
            // one, as OpenGroup.
            SelectedGroup = newGroup;
        }

        /// <summary>
        /// Adds a shortcut as a favourite and shows it in the selected group; does nothing without
        /// a selection. The service files it under the group named by OpenGroup in the root
        /// settings, which the SelectedGroup setter keeps in step with the selection.
        /// </summary>
        public void AddFavouriteItem(ShortcutModel shortcutModel)
        {
            if (_selectedGroup == null)
                return;

            var fileSpec = "";
            var name = "";

            // The watcher is paused so the settings write made by AddFavourite does not schedule a
            // reload on top of the item added below.
            _fileSystemWatcher.EnableRaisingEvents = false;
            _favouritesService.AddFavourite(shortcutModel, ref fileSpec, ref name);
            _fileSystemWatcher.EnableRaisingEvents = true;

            var model = new FavouriteItemModel(new FavouritesItemData
                                               {
                                                   Filespec = fileSpec,
                                                   Name = name
                                               });

            // The icon is resolved from the in-memory shortcut rather than by rereading the saved
            // file.
            SelectedGroup.Items.Add(new FavouritesItemViewModel(_favouritesService,
                                                                 _favouritesService.GetFunctionIconForShortcut(shortcutModel),
                                                                 SelectedGroup.Model,
                                                                 model));
        }

        /// <summary>
        /// Path of the layout XML file, fixed at construction from the current user's configuration
        /// directory.
        /// </summary>
        private readonly string _layoutFilespec;
    }
}
