/*
 * Registers the stock entry wizard with Prism as a module that loads on demand. RegisterTypes
 * makes the wizard dialog resolvable with its view model. It makes the three pages resolvable by
 * name for region navigation, and it maps the price feed service in the Unity container.
 * OnInitialized then places the import view into the shell's content region.
 */
using System.IO.Abstractions;
using System.Windows.Controls;
using System.Windows.Markup;
using Lorlemex.Infrastructure;
using Lorlemex.Modules.Stock.EntryWizard.Models;
using Lorlemex.Modules.Stock.EntryWizard.services;
using Lorlemex.Modules.Stock.EntryWizard.Views;
using Lorlemex.Modules.Stock.EntryWizard.Wizard.Views;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Unity;

namespace Lorlemex.Modules.Stock.EntryWizard
{
    /// <summary>
    /// OnDemand keeps the module unloaded until something requests it by this name.
    /// </summary>
    [Module(ModuleName = "Lorlemex.Modules.Stock.EntryWizard", OnDemand = true)]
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
        public void RegisterTypes(Prism.Ioc.IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterDialog<WizardView, Wizard.ViewModels.WizardViewModel>();
            containerRegistry.RegisterForNavigation<ProductDetailsView>();
            containerRegistry.RegisterForNavigation<NotesView>();
            containerRegistry.RegisterForNavigation<ImageView>();

            // This mapping goes straight to the Unity container rather than through the registry
            // passed in.
            _container.RegisterType<IPriceFeedService, AxisRichDataPriceFeedService>();
        }

        public void OnInitialized(Prism.Ioc.IContainerProvider containerProvider)
        {
            _regionManager.RegisterViewWithRegion(RegionNames.ContentRegion, typeof(ImportView));
        }
    }
}
