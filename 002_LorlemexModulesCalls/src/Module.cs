/*
 * A Prism module for the calls feature that only registers types and does nothing on
 * initialization. RegisterTypes first adds the Con, Evt, Nts, Cus and Aad service-layer services
 * straight onto the injected Unity container. It then maps the event factory and the two call
 * services through Prism's registry, so they can be resolved afterwards.
 */
using Lorlemex.ServiceLayer;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Unity;
using Prism.Events;
using Lorlemex.Modules.Calls.Factories;
using Lorlemex.Modules.Calls.Services;

namespace Lorlemex.Modules.Calls
{
    /// <summary>
    /// With OnDemand set, Prism loads this module only when it is requested, not at startup.
    /// </summary>
    [Module(ModuleName = Name, OnDemand = true)]
    public class Module : IModule
    {
        public const string Name = "Lorlemex.Modules.Calls";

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
            new ServiceLayerContainerRegistrator(_container)
                .UseConService()
                .UseEvtService()
                .UseNtsService()
                .UseCusService()
                .UseAadService();

            // Prism's Register gives a new instance on each resolve.
            containerRegistry.Register<IEventFactory, EventFactory>();
            
            containerRegistry.Register<ICallService, CallService>();
            containerRegistry.Register<ICallLookupService, CallLookupService>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
