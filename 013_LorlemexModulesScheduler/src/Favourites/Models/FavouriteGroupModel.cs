/*
 * Wraps one favourites group's data for binding. Header and Name both read and write the same
 * underlying Name, so a change through either one updates the data object but raises only its own
 * property change. Items are built once in the constructor from the data's items, so later changes
 * to either collection do not reach the other. Selecting an item re-evaluates the open command,
 * which passes the selected item's file path to Process.Start.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows.Input;
using Prism.Commands;
using Prism.Mvvm;
using Lorlemex.Modules.Scheduler.Favourites.Data;

namespace Lorlemex.Modules.Scheduler.Favourites.Models;

public class FavouriteGroupModel : BindableBase
{
    private readonly IFavouritesGroupData _groupData;
    private bool _editMode;
    private ObservableCollection<FavouriteItemModel> _items;

    private FavouriteItemModel _selectedItem;

    public FavouriteItemModel SelectedItem
    {
        get => _selectedItem;
        set
        {
            // SetProperty returns true only when the value actually changes, so the command's
            // enabled state is re-queried only then.
            if (SetProperty(ref _selectedItem, value))
            {
                (OpenFavouriteCommand as DelegateCommand)?.RaiseCanExecuteChanged();
            }
        }
    }
        
    public string Header
    {
        get => _groupData.Name;
        set
        {
            _groupData.Name = value;
            RaisePropertyChanged(nameof(Header));
        }
    }

    public Dictionary<string, int> Index => _groupData.Index;
    public string Name
    {
        get => _groupData.Name;
        set
        {
            _groupData.Name = value;
            RaisePropertyChanged(nameof(Name));
        }
    }
    public string Directory { get; }
    public bool IsPinned => _groupData.IsPinned;

    /// <summary>
    /// True only when the wrapped data is a root object, such as FavouritesRootData, which
    /// implements IFavouritesRootGroupData.
    /// </summary>
    public bool IsMasterGroup => _groupData is IFavouritesRootGroupData;

    public bool EditMode
    {
        get => _editMode;
        set => SetProperty(ref _editMode, value);
    }

    public ObservableCollection<FavouriteItemModel> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }
    
    public ICommand OpenFavouriteCommand { get; }
    /// <summary>
    /// Enables the open command only while an item is selected.
    /// </summary>
    private bool CanOpenFavourite() => SelectedItem != null;

    /// <summary>
    /// CanOpenFavourite is re-queried when SelectedItem changes; this null check still
    /// guards a direct Execute call.
    /// </summary>
    private void OpenFavourite()
    {
        if (SelectedItem == null)
        {
            return;
        }

        Process.Start(SelectedItem.GetShortcutFilespec());
    }

    public FavouriteGroupModel(string directory, IFavouritesGroupData groupData)
    {
        Directory = directory;
        _groupData = groupData;
        Items = new ObservableCollection<FavouriteItemModel>();
            
        foreach (IFavouritesItemData item in groupData.Items)
        {
            Items.Add(new FavouriteItemModel(item));
        }

        OpenFavouriteCommand = new DelegateCommand(OpenFavourite, CanOpenFavourite);
    }
}
