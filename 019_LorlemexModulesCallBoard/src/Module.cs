/*
 * Prism module that places CallBoardView into two regions once it is initialised. Prism injects
 * the container, region manager and event aggregator through the constructor. View registration
 * waits for OnInitialized, which runs after Prism has resolved the module and supplied the region
 * manager.
 */
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Unity;
using Lorlemex.Infrastructure;
using Lorlemex.Modules.CallBoard.ViewModels;
using Lorlemex.Modules.CallBoard.Views;
using Prism.Events;

namespace Lorlemex.Modules.CallBoard
{
    /// <summary>
    /// Loaded only when requested, and only after the Lorlemex.Modules.Calls module, whose call
    /// models and services this board uses.
    /// </summary>
    [Module(ModuleName = "Lorlemex.Modules.CallBoard", OnDemand = true)]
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
            // RegisterViewWithRegion records the view type, so Prism creates a CallBoardView and
            // adds it whenever a region with this name is created, including regions that appear
            // later.
            _regionManager.RegisterViewWithRegion("CallBoardRegion", typeof(CallBoardView));
            // The same view type is also registered with the shared content region, so each hosted
            // region gets its own CallBoardView instance.
            _regionManager.RegisterViewWithRegion(RegionNames.ContentRegion, typeof(CallBoardView));
        }
    }
}
