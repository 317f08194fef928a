/*
 * Wraps one favourite item for binding. Name writes through to the data object,
 * GetShortcutFilespec gives the item's file path, and ItemEditMode marks inline renaming, which
 * ends when focus is lost.
 */
using System.Windows.Input;
using Prism.Commands;
using Prism.Mvvm;
using Lorlemex.Modules.Scheduler.Favourites.Data;

namespace Lorlemex.Modules.Scheduler.Favourites.Models;

public class FavouriteItemModel : BindableBase
{
    /// <summary>
    /// The same data object the group holds, so a rename here is seen through the group's data too.
    /// </summary>
    private readonly IFavouritesItemData _itemData;
    private bool _itemEditMode;

    public bool ItemEditMode
    {
        get => _itemEditMode;
        set => SetProperty(ref _itemEditMode, value);
    }

    public string Name
    {
        get => _itemData.Name;
        set
        {
            _itemData.Name = value;
            RaisePropertyChanged(nameof(Name));
        }
    }
    
    public ICommand PerformRename { get; }
    public ICommand CancelRename { get; }
    public ICommand RenameLostFocusCommand { get; }
    public FavouriteGroupModel Group { get; set; }

    public string GetShortcutFilespec()
    {
        return _itemData.Filespec;
    }

    public FavouriteItemModel(IFavouritesItemData itemData)
    {
        _itemData = itemData;
        RenameLostFocusCommand = new DelegateCommand(RenameLostFocus);
    }

    private void RenameLostFocus()
    {
        ItemEditMode = false;
    }
}
