/*
 * Serves as the shared base for search screens. It exposes the header view model and an Open
 * command whose enabled state follows the header's selected item. It also saves and restores a
 * grid's column layout as JSON files. Each pane has a layout file located through its Guid, and
 * each search has a default file located through the header's search name. Loading tries the pane
 * file first and falls back to the default, while subclasses decide what Open does and when it is
 * allowed.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Lorlemex.Infrastructure.Persistence;
using Lorlemex.Infrastructure.Persistence.GridViewPersistence;
using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Models;
using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services;
using Lorlemex.Modules.Scheduler.Searches.Providers;
using Prism.Commands;
using Prism.Mvvm;
using Serilog;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Searches.ViewModels;

public abstract class SearchViewModel<T, TS> : BindableBase, IGridViewPersistenceAware, IGuidAware where T : class where TS: SearchSettingsBase, new()
{
    private PersistenceModel? _persistanceModel;
    private Guid? _persistanceModelGuid;
    private readonly IPaneConfigurationPathLocator _paneConfigurationPathLocator;
    private readonly ISearchConfigurationPathLocator _searchConfigurationPathLocator;
    private readonly IGridViewPersistenceService _persistanceService;
    
    protected ILogger Logger { get; }
    
    public event EventHandler<Guid>? GuidChanged;
    
    public SearchHeaderViewModel<T, TS> SearchHeaderViewModel { get; }
    public ICommand OpenCommand { get; }

    public Guid Guid
    {
        get => SearchHeaderViewModel.Guid;
        // Setting the same Guid does nothing, so GuidChanged fires only on a real change, after
        // the header already holds the new value.
        set
        {
            if(value == SearchHeaderViewModel.Guid) return;
            
            SearchHeaderViewModel.Guid = value;
            OnGuidChanged(value);
        }
    }

	/// <summary>
	/// Load and Save use separate locks, so a load and a save can overlap; each lock only keeps a
	/// second call of the same kind from running at once.
	/// </summary>
	private object _loadingLock = new();
	private object _savingLock  = new();
	
    public SearchViewModel(SearchHeaderViewModel<T, TS> headerViewModel,
                            IPaneConfigurationPathLocator paneConfigurationPathLocator,
                            ISearchConfigurationPathLocator searchConfigurationPathLocator,
                            IGridViewPersistenceService persistanceService,
                            ILogger logger)
    {
	    Logger = logger;
        _paneConfigurationPathLocator  = paneConfigurationPathLocator;
        _searchConfigurationPathLocator = searchConfigurationPathLocator;
        _persistanceService           = persistanceService;
        
        SearchHeaderViewModel = headerViewModel;

        OpenCommand = new DelegateCommand(ExecuteOpen, CanExecuteOpen).ObservesProperty(() => SearchHeaderViewModel.SelectedItem);
    }
    
    protected abstract bool CanExecuteOpen();
    protected abstract void ExecuteOpen();

    public void Load(Guid guid, RadGridView gridView, GridViewColumnCollection? columns = null)
    {
	    var gotLock = false;
	    
	    try
	    {
		    // TryEnter without a timeout never waits: if another thread is already loading, this
		    // call returns without applying anything. Monitor is reentrant, so a nested call on
		    // the same thread still proceeds.
		    System.Threading.Monitor.TryEnter(_loadingLock, ref gotLock);
		    if(!gotLock) return;

		    // The model is read from disk once per Guid and cached; later loads for that Guid reapply
		    // it, so a pane file saved afterwards is not read again by this instance.
		    if (_persistanceModel == null || _persistanceModelGuid != guid)
		    {
				_persistanceModelGuid = guid;
				_persistanceModel = _persistanceService.LoadFromFile(GetPersistanceFilePathForGuid(guid));
				
				// When neither file yields a model, the cache stays null and the next load retries
				// both files; otherwise the default model is cached under this Guid.
				if(_persistanceModel == null)
					_persistanceModel = _persistanceService.LoadFromFile(GetPersistanceFilePathForSearch());
			}

			if(_persistanceModel != null) 
				_persistanceService.ApplyModel(_persistanceModel, gridView, columns);
	    }
	    catch (Exception e)
	    {
		    // Failures are logged by message only, and the grid keeps whatever layout it had.
		    Logger.Error(e.Message);
	    }
	    finally
	    {
		    if (gotLock)
		    {
			    System.Threading.Monitor.Exit(_loadingLock);
		    }
	    }
    }
    
    public void Save(Guid guid, RadGridView gridView, GridViewColumnCollection? columns = null)
    {
	    var gotLock = false;

	    try
	    {
		    System.Threading.Monitor.TryEnter(_savingLock, ref gotLock);
		    if(!gotLock) return;
		    
		    var model = _persistanceService.CreateModel(gridView, columns);
		    // Save writes only the pane-specific file, never the search default.
		    _persistanceService.SaveToFile(model, GetPersistanceFilePathForGuid(guid));
	    }
	    catch (Exception e)
	    {
		    Logger.Error(e.Message);
	    }
	    finally
	    {
		    if (gotLock)
		    {
			    System.Threading.Monitor.Exit(_savingLock);
		    }
	    }
    }

    public void SaveDefault(RadGridView gridView, GridViewColumnCollection? columns = null)
    {
	    try
	    {
		    // Unlike Load and Save, this takes no lock and shows a failure to the user in a
		    // message box instead of logging it.
		    _persistanceService.SaveToFile(_persistanceService.CreateModel(gridView, columns), GetPersistanceFilePathForSearch());
		}
	    catch (Exception e)
	    {
		    MessageBox.Show(e.Message);
	    }
    }

    private string GetPersistanceFilePathForGuid(Guid guid)
    {
	    // The directory string is joined directly with the file name, so the locator must return a
	    // path ending in a separator.
	    return $"{_paneConfigurationPathLocator.GetConfigurationDirectory(guid)}gridViewSettings.json";
    }
    
    private string GetPersistanceFilePathForSearch()
    {
	    return $"{_searchConfigurationPathLocator.SearchConfigurationDirectory(SearchHeaderViewModel.SearchName)}gridViewSettings.json";
    }
    
    private void OnGuidChanged(Guid guid)
    {
        GuidChanged?.Invoke(this, guid);
    }
}
