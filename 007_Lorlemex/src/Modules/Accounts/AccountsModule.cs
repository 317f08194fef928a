/*
 * Prism module that registers the service layer's Sld, Pld, Sad and Pgd services during type
 * registration. It does this on the injected Unity container rather than through Prism's registry,
 * and does nothing on initialisation.
 */
using Lorlemex.ServiceLayer;
using Prism.Ioc;
using Prism.Modularity;
using Unity;

namespace Lorlemex.Modules
{
    /// <summary>
    /// Registers the accounts services (sales and purchase ledgers, products) of the service layer.
    /// </summary>
    public class AccountsModule : IModule
    {
        private readonly IUnityContainer _unityContainer;

        public AccountsModule(IUnityContainer unityContainer)
        {
            _unityContainer = unityContainer;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Each Use call returns the registrator, so the calls chain. All four are registered
            // before any module's OnInitialized runs.
            new ServiceLayerContainerRegistrator(_unityContainer)
                .UseSldService()
                .UsePldService()
                .UseSadService()
                .UsePgdService();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
