/*
 * Wraps one node of the menu tree for binding in a tree view. A MenuTreeModel becomes a menu node
 * (type "Menu", status 'M', file type "AXM", no entry point), and its Items are built recursively
 * from its lines. A MenuTreeLineModel becomes a leaf function with no children. Status and
 * EntryPoint decide what MenuTreeViewModel's commands do: status 'L' sends help to the package
 * page and blocks shortcuts, and a null entry point makes Open do nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Common;
using Lorlemex.Modules.Scheduler.Favourites.Services;
using Lorlemex.Modules.Scheduler.Menu.Models;
using Lorlemex.Modules.Scheduler.Menu.Services;
using Lorlemex.Parameters;
using Prism.Mvvm;

namespace Lorlemex.Modules.Scheduler.Menu.ViewModels
{
    public class MenuEntryViewModel : BindableBase
    {
        private readonly ObservableCollection<MenuEntryViewModel> _items;
        private bool _isExpanded;
        private readonly string _packageId;
        private readonly string _description;

        public string Title { get; }
        public string Filename { get; }
        public string FileType { get; }
        public FunctionIcon Icon { get; }
        public string Type { get; }
        public Char Status { get; }
        /// <summary>
        /// Null for menu nodes and for functions whose model entry point is 0. Callers that need a
        /// number use 0 in its place.
        /// </summary>
        public ushort? EntryPoint { get; }

        public List<List<ushort>> Features { get; }

        public List<List<ushort>> NotFeatures { get; }

        public bool IsExpanded
        {
            get => _isExpanded;
            // SetProperty raises change notification, so the tree view follows the toggles
            // MenuTreeViewModel makes in code.
            set => SetProperty(ref _isExpanded, value);
        }

        public bool CanOpenHelp { get; }
        public bool CanAddToFavourites => CanMakeShortcut();
        public bool CanOpen { get; }

        public ObservableCollection<MenuEntryViewModel> Items => _items;

        public MenuEntryViewModel(MenuTreeModel model)
        {
            Title = model.Description;
            Filename = model.Name;
            FileType = "AXM";
            Type = "Menu";
            Status = 'M';
            EntryPoint = null;
            Features = model.Features;
            NotFeatures = model.NotFeatures;
            CanOpenHelp = true;
            CanOpen = true;
            _description = model.Description;
            // Menu nodes always resolve their icon with entry point 0.
            Icon = Common.IconResolver.GetFunctionIcon(Title, Status, Filename, 0);

            _items = new ObservableCollection<MenuEntryViewModel>();

            // A line that is neither a MenuTreeModel nor a MenuTreeLineModel matches no case and
            // is left out of Items.
            foreach (var modelLine in model.Lines)
            {
                switch (modelLine)
                {
                    case MenuTreeModel treeModel:
                        _items.Add(new MenuEntryViewModel(treeModel));
                        break;
                    case MenuTreeLineModel treeLineModel:
                        _items.Add(new MenuEntryViewModel(treeLineModel));
                        break;
                }
            }
        }

        public MenuEntryViewModel(MenuTreeLineModel model)
        {
            Title = model.Description;
            Filename = model.Function;
            FileType = model.FunctionType;
            Type = "Function";
            Status = model.SecurityStatus;
            CanOpenHelp = true;
            _packageId = model.PackageId;
            CanOpen = true;
            _description = model.Description;

            // A model entry point of 0 leaves EntryPoint null, which Open treats as nothing to
            // run. For example, 12 becomes 12, while 0 stays null.
            if (model.EntryPoint != 0)
            {
                EntryPoint = (ushort)model.EntryPoint;
            }

            Icon = Common.IconResolver.GetFunctionIcon(Title, Status, Filename, EntryPoint ?? 0);

            Features = model.Features;
            NotFeatures = model.NotFeatures;
            _items = new ObservableCollection<MenuEntryViewModel>();
        }

        /// <summary>
        /// Status 'L' entries use package-level help and do nothing when no package id is set.
        /// Every other status uses the file-based article, with a null entry point sent as 0.
        /// </summary>
        public void OpenHelp(IHelpLinkService linkService)
        {
            if (Status == 'L')
            {
                if (!string.IsNullOrWhiteSpace(_packageId))
                {
                    linkService.ShowHelp(_packageId);
                }
            }
            else
            {
                linkService.ShowHelp(Filename, FileType, EntryPoint ?? 0);
            }
        }

        /// <summary>
        /// The error texts exist to satisfy the ref parameters of AddFavourite.
        /// </summary>
        public void AddToFavourites(IFavouritesService favouritesService, IShortcutFactory shortcutFactory)
        {
            var errText = "";
            var errStatusText = "";
            favouritesService.AddFavourite(MakeShortcut(shortcutFactory), ref errText, ref errStatusText);
        }

        public void Open(IMenuService menuService)
        {
            // The null check means GetValueOrDefault always returns a real entry point here.
            if (EntryPoint != null)
            {
                menuService.RunItem(Status,_packageId, Filename, EntryPoint.GetValueOrDefault(), _description);
            }
        }

        public bool CanMakeShortcut()
        {
            // True only for function leaves whose status is not 'L'. Menu nodes always fail the
            // Type check.
            return Type == "Function" && Status != 'L';
        }

        public ShortcutModel MakeShortcut(IShortcutFactory shortcutFactory)
        {
            // Callers check CanMakeShortcut first, as DragInitialize does. The shortcut carries
            // the package id, file name, entry point (0 when null), status and title.
            var shortcut = shortcutFactory.MakeShortcut(new Package(_packageId), ShortcutType.Function, Filename,
                EntryPoint ?? 0, Status, Title);

            return shortcut;
        }
    }
}
