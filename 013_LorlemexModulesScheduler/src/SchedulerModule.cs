/*
 * A Prism module, loaded on demand, that wires the scheduler into the shell. RegisterTypes maps
 * the scheduler interfaces to their implementations in Unity. Most are transient; the contact-sync
 * rule, semaphore and launcher are singletons. OnInitialized reads the menu tree and the user
 * configuration and registers them as shared instances, starts contact sync, and fills the shell
 * regions. Those regions get either the favourites view alone or the full main layout. It then
 * sets the main window title from the loaded company parameters. Prism runs RegisterTypes before
 * OnInitialized, so the initialization steps can resolve everything registered there.
 */
using System;
using Lorlemex.Infrastructure;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Modules.Scheduler.ContactSync;
using Lorlemex.Modules.Scheduler.ContactSync.Rules;
using Lorlemex.Modules.Scheduler.Favourites.Services;
using Lorlemex.Modules.Scheduler.Favourites.Views;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.Main.Views;
using Lorlemex.Modules.Scheduler.Menu.Models;
using Lorlemex.Modules.Scheduler.Menu.Services;
using Lorlemex.Modules.Scheduler.News.Services;
using Lorlemex.Parameters;
using Lorlemex.Modules.Scheduler.Providers;
using Lorlemex.Modules.Scheduler.QuickLaunch.Views;
using Lorlemex.Modules.Scheduler.Ribbon.Helpers;
using Lorlemex.Modules.Scheduler.Ribbon.Rules;
using Lorlemex.Modules.Scheduler.Ribbon.Services;
using Lorlemex.Modules.Scheduler.Ribbon.Views;
using Lorlemex.Modules.Scheduler.SchedulerPreference.Dialogs.ViewModels;
using Lorlemex.Modules.Scheduler.SchedulerPreference.Dialogs.Views;
using Lorlemex.Modules.Scheduler.SchedulerPreference.Services;
using Lorlemex.Modules.Scheduler.Searches.Calls.Models;
using Lorlemex.Modules.Scheduler.Searches.Calls.Services;
using Lorlemex.Modules.Scheduler.Searches.Campaigns.Models;
using Lorlemex.Modules.Scheduler.Searches.Campaigns.Services;
using Lorlemex.Modules.Scheduler.Searches.Customers.Models;
using Lorlemex.Modules.Scheduler.Searches.Customers.Services;
using Lorlemex.Modules.Scheduler.Searches.Providers;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Services;
using Lorlemex.Modules.Scheduler.Searches.Services;
using Lorlemex.Modules.Scheduler.Searches.Stock.Models;
using Lorlemex.Modules.Scheduler.Searches.Stock.Services;
using Lorlemex.Modules.Scheduler.Searches.Suppliers.Models;
using Lorlemex.Modules.Scheduler.Searches.Suppliers.Services;
using Lorlemex.Modules.Scheduler.Services;
using Lorlemex.Modules.Scheduler.SoftwareUpdate;
using Lorlemex.Modules.Scheduler.SoftwareUpdate.Rules;
using Lorlemex.Modules.Scheduler.Updates.Services;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Unity;
using Unity.Lifetime;

namespace Lorlemex.Modules.Scheduler
{
    /// <summary>
    /// OnDemand keeps the module from loading at startup; something must load it by this name
    /// through the module manager.
    /// </summary>
    [Module(ModuleName = "Lorlemex.Modules.Scheduler", OnDemand = true)]
    public class SchedulerModule : IModule, IDisposable
    {
        private readonly IUnityContainer _container;
        private readonly IRegionManager _regionManager;
        private readonly IEventAggregator _eventAggregator;
        private readonly SystemParametersModel _systemParameters;
        private readonly ICompanyParametersProvider _companyParametersProvider;
        private readonly IMainWindowTitleProvider _windowTitleProvider;
        private readonly IModuleManager _moduleManager;

        /// <summary>
        /// The container supplies every dependency when Prism creates the module.
        /// </summary>
        public SchedulerModule(IUnityContainer container,
            IRegionManager regionManager,
            IEventAggregator eventAggregator,
            SystemParametersModel systemParameters,
            ICompanyParametersProvider companyParametersProvider,
            IMainWindowTitleProvider windowTitleProvider,
            IModuleManager moduleManager)
        {
            _container = container;
            _regionManager = regionManager;
            _eventAggregator = eventAggregator;
            _systemParameters = systemParameters;
            _companyParametersProvider = companyParametersProvider;
            _windowTitleProvider = windowTitleProvider;
            _moduleManager = moduleManager;
        }

        /// <summary>
        /// Registrations go straight to the Unity container, except the dialog, which needs Prism's
        /// registry. RegisterType without a lifetime is transient, so each resolve gets a new
        /// object.
        /// </summary>
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            _container.RegisterType<ISchedulerFunctionRunner, SchedulerFunctionRunner>();
            _container.RegisterType<Lorlemex.Pda.IProgramLauncher, Lorlemex.Pda.ProgramLauncher>();

            _container.RegisterType<IFavouritesService, FavouritesService>();
            _container.RegisterType<IFavouriteLaunchService, FavouriteLaunchService>();

            _container.RegisterType<IMenuService, MenuService>();

            _container.RegisterType<IFeedService, FeedService>();
            _container.RegisterType<IUpdatesService, UpdatesService>();
            _container.RegisterType<INewsService, NewsService>();
            _container.RegisterType<IHelpLineLinkCreator, HelpLineLinkCreator>();
            _container.RegisterType<IHelpLinkService, HelpLinkService>();

            _container.RegisterType<IDocumentationUrlService, DocumentationUrlService>();

            _container.RegisterType<ISearchService<CustomerSearchModel>, CustomerSearchService>();
            _container.RegisterType<ISearchService<CallSearchModel>, CallSearchService>();
            _container.RegisterType<ISearchService<CampaignSearchModel>, CampaignSearchService>();
            _container.RegisterType<ISearchService<StockSearchModel>, StockSearchService>();
            _container.RegisterType<ISearchService<SupplierSearchModel>, SupplierSearchService>();
            _container.RegisterType<ISalesOrderSearchServiceFactory, SalesOrderSearchServiceFactory>();
            _container.RegisterType<ISearchService<SalesOrderSearchModel>, SalesOrderSearchService>();

            _container.RegisterType<IPaneFactory, PaneFactory>();

            _container.RegisterType<IIsFavouritesOnlySchedulerProvider, IsFavouritesOnlySchedulerProvider>();

            _container.RegisterType<ICanUpdateSoftwareRule, CanUpdateSoftwareRule>();
            _container.RegisterType<ISoftwareUpdateScheduler, SoftwareUpdateScheduler>();

            // These are singletons so every consumer shares one rule, semaphore and launcher. With
            // transient registration each resolve would get its own semaphore, which could not
            // coordinate anything.
            _container.RegisterSingleton<IIsContactSyncActiveRule, IsContactSyncActiveRule>();
            _container.RegisterSingleton<IContactSyncSemaphore, ContactSyncSemaphore>();
            _container.RegisterSingleton<IContactSyncLauncher, ContactSyncLauncher>();

            _container.RegisterType<IIsHomeActiveRule, IsHomeActiveRule>();

            _container.RegisterType<ICompanyChanger, CompanyChanger>();

            _container.RegisterType<ISchedulerPreferenceService, SchedulerPreferenceService>();
            // Registering through Prism's registry lets the dialog service open this view and pair
            // it with its view model.
            containerRegistry.RegisterDialog<SchedulerPreferenceView, SchedulerPreferenceViewModel>();

            _container.RegisterType<IRibbonColourHelper, RibbonColourHelper>();

            _container.RegisterType<ISearchSettingsReaderWriter, SearchSettingsReaderWriter>();

            _container.RegisterType<ISchedulerUserConfigPathLocator, SchedulerUserConfigPathLocator>();
            // PaneConfigurationPathLocator depends on ISchedulerUserConfigPathLocator, so both
            // registrations must stay in place.
            _container.RegisterType<IPaneConfigurationPathLocator, PaneConfigurationPathLocator>();
            _container.RegisterType<ISearchConfigurationPathLocator, SearchConfigurationPathLocator>();
            
            _container.RegisterType<IUserConfigService, UserConfigService>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            // The menu is read once and registered as an instance, so every later resolve of
            // MenuTreeModel returns this same object and does not read it again.
            MenuTreeModel menuTreeModel = ReadMenuTreeModel();
            _container.RegisterInstance(menuTreeModel);

            // A null result falls back to defaults; the instance is registered so every resolve
            // shares it, including the ribbon and menu views that are built as soon as they are
            // added to their regions below.
            var userConfig = _container.Resolve<IUserConfigService>().ReadUserConfig() ?? new UserConfig();
            _container.RegisterInstance(userConfig);

            // Contact sync starts after both shared instances are registered and before any view
            // is placed in a region.
            _container.Resolve<IContactSyncLauncher>().LaunchContactSync();

            // A favourites-only scheduler shows just FavouritesView in the content region.
            // Otherwise the main content, ribbon tabs, dock and quick launch bar fill their own
            // named regions.
            if (_container.Resolve<IIsFavouritesOnlySchedulerProvider>().IsFavouritesOnlyScheduler)
            {
                _regionManager.RegisterViewWithRegion(Lorlemex.Infrastructure.RegionNames.ContentRegion, typeof(FavouritesView));
            }
            else
            {
                _regionManager.RegisterViewWithRegion(Lorlemex.Infrastructure.RegionNames.ContentRegion, typeof(MainContentView));
                _regionManager.RegisterViewWithRegion("RadRibbonViewItemsRegion", typeof(RibbonTabsView));
                _regionManager.RegisterViewWithRegion("MainDockRegion", typeof(Dock.Views.MainRadDockView));
                _regionManager.RegisterViewWithRegion("QuickLaunchBarRegion", typeof(QuickLaunchView));
            }

            // The title is built as the company id, plus the name in parentheses when the name is
            // not blank. For example, id "C01" with name "North Branch" gives "C01 (North
            // Branch)". A blank name leaves just "C01", and a null id starts from an empty string.
            var companyParameters = _container.Resolve<ICompanyParametersProvider>().LoadedParameters;
            var windowTitle = companyParameters.CompanyId ?? "";

            if (!string.IsNullOrWhiteSpace(companyParameters.Name))
            {
                windowTitle += " (" + companyParameters.Name + ")";
            }

            _windowTitleProvider.Title = windowTitle;
        }

        /// <summary>
        /// Uses the injected system parameters together with the company parameters that are
        /// currently loaded.
        /// </summary>
        private MenuTreeModel ReadMenuTreeModel()
        {
            return _container.Resolve<IMenuService>().ReadMenu(_systemParameters, _companyParametersProvider.LoadedParameters);
        }

        #region IDisposable Support

        /// <summary>
        /// Nothing to release: every field holds an injected reference.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
