/*
 * Prism module that puts CallSearchView on screen; it loads on demand and only after the Calls
 * module, and it registers no types of its own.
 */
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Unity;
using Lorlemex.Infrastructure;
using Lorlemex.Modules.CallSearch.Views;

namespace Lorlemex.Modules.CallSearch
{
    /// <summary>
    /// OnDemand means the module is not initialised at startup; it runs only when something
    /// requests it by this module name.
    /// </summary>
    [Module(ModuleName = "Lorlemex.Modules.CallSearch", OnDemand = true)]
    [ModuleDependency("Lorlemex.Modules.Calls")]
    public class Module : IModule
    {
        
        private readonly IUnityContainer _container;
        private readonly IRegionManager _regionManager;
        private readonly IEventAggregator _eventAggregator;

        public Module(IUnityContainer container, IRegionManager regionManager, IEventAggregator eventAggregator)
        {
            _container = container;
            _regionManager = regionManager;
            _eventAggregator = eventAggregator;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
           
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            // The same view type is attached to two regions, so each region resolves its own
            // instance of the view.
            _regionManager.RegisterViewWithRegion("CallSearchRegion",typeof(CallSearchView));
            _regionManager.RegisterViewWithRegion(RegionNames.ContentRegion, typeof(CallSearchView));
        }


    }
}
