/*
 * Wraps one favourite item for binding and exposes its name, icon, edit state and shortcut path.
 * Setting Name renames the item through the service within its group and then updates the model;
 * SetNameWithoutWrite changes only the model and the display.
 */
using Lorlemex.Modules.Scheduler.Common;
using Lorlemex.Modules.Scheduler.Favourites.Models;
using Lorlemex.Modules.Scheduler.Favourites.Services;
using Prism.Mvvm;

namespace Lorlemex.Modules.Scheduler.Favourites.ViewModels
{
    public class FavouritesItemViewModel :
        BindableBase
    {
        private readonly IFavouritesService _favouritesService;
        private readonly FavouriteGroupModel _groupModel;
        private readonly FavouriteItemModel _model;

        public string Name
        {
            get => _model.Name;
            // An unchanged name just leaves edit mode. The service call comes first and is not
            // caught, so if it throws, the model keeps the old name, edit mode stays on and the
            // exception reaches the caller.
            set
            {
                if (string.CompareOrdinal(value, _model.Name) == 0)
                {
                    ItemEditMode = false;
                    return;
                }

                _favouritesService.RenameFavouriteItem(_groupModel, _model.Name, value);
                _model.Name = value;

                ItemEditMode = false;
                RaisePropertyChanged("Name");
            }
        }

        public void SetNameWithoutWrite(string name)
        {
            _model.Name = name;
            RaisePropertyChanged("Name");
        }

        public FunctionIcon FunctionIcon { get; }

        private bool _itemEditMode;

        public bool ItemEditMode
        {
            get => _itemEditMode;
            set => SetProperty(ref _itemEditMode, value);
        }

        /// <summary>
        /// Recomputed from the model on each read, so it follows renames.
        /// </summary>
        public string Filespec => _model.GetShortcutFilespec();

        public FavouritesItemViewModel(
            IFavouritesService favouritesService,
            FunctionIcon functionIcon,
            FavouriteGroupModel groupModel,
            FavouriteItemModel model)
        {
            _favouritesService = favouritesService;
            _groupModel = groupModel;
            _model = model;
            FunctionIcon = functionIcon;
        }
    }
}
