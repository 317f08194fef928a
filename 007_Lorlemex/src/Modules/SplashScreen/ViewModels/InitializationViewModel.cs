/*
 * Collects splash-screen progress messages. The constructor subscribes to AddSplashMessageEvent
 * and appends each published message to Items, which the view can bind to as a growing list.
 */
using System.Collections.ObjectModel;
using Lorlemex.Modules.SplashScreen.Events;
using Prism.Events;
using Prism.Mvvm;
using Prism.Regions;

namespace Lorlemex.Modules.SplashScreen.ViewModels
{
	public class InitializationViewModel : BindableBase, INavigationAware
	{
	    private readonly IEventAggregator _eventAggregator;

	    private ObservableCollection<string> _items;

	    public ObservableCollection<string> Items
	    {
	        get => _items;
	        set => SetProperty(ref _items, value);
	    }

	    public InitializationViewModel(IEventAggregator eventAggregator)
		{
		    _eventAggregator = eventAggregator;

		    _items = new ObservableCollection<string>();

            _eventAggregator.GetEvent<AddSplashMessageEvent>().Subscribe(e =>
            {
                Items.Add(e.Message);
            });
		}

	    public void OnNavigatedTo(NavigationContext navigationContext)
	    {

	    }

	    /// <summary>
	    /// Returning true lets Prism reuse this instance on later navigation to the view. The
	    /// messages gathered so far are kept instead of starting a fresh list.
	    /// </summary>
	    public bool IsNavigationTarget(NavigationContext navigationContext)
	    {
	        return true;
	    }

	    public void OnNavigatedFrom(NavigationContext navigationContext)
	    {

	    }

	}
}
