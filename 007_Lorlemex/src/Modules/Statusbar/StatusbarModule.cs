/*
 * Prism module that places the status bar view into its named region when the module is
 * initialised, and registers the view model type when types are registered.
 */
using Lorlemex.Infrastructure;
using Lorlemex.Modules.Statusbar.ViewModels;
using Lorlemex.Modules.Statusbar.Views;
using Prism.Ioc;
using Prism.Modularity;
using Unity;
using IContainerRegistry = Prism.Ioc.IContainerRegistry;

namespace Lorlemex.Modules.Statusbar
{
    public class StatusbarModule : IModule
    {

        private IUnityContainer _container;
        private global::Prism.Regions.IRegionManager _regionManager;

        public StatusbarModule(IUnityContainer container, global::Prism.Regions.IRegionManager regionManager)
        {
            _container = container;
            _regionManager = regionManager;
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _regionManager.RegisterViewWithRegion(RegionNames.StatusbarRegion, typeof(StatusbarView));
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Registers the concrete view model on the Unity container injected in the
            // constructor, not through the containerRegistry argument.
            _container.RegisterType<StatusbarViewModel>();
        }
    }
}
