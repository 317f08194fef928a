// Stand-in for Prism.Unity.UnityBootstrapper and Prism.Bootstrapper (Prism.Unity.Wpf / Prism.Wpf 7.x):
// builds the module catalog and the Unity container, registers Prism's services, creates the shell,
// attaches the region manager to it and initializes the modules.
using System;
using System.Windows;
using CommonServiceLocator;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Services.Dialogs;
using Unity;
using Unity.Lifetime;

namespace Prism
{
    public abstract class Bootstrapper
    {
        protected IModuleCatalog ModuleCatalog { get; set; }

        protected DependencyObject Shell { get; set; }

        protected IContainerExtension ContainerExtension { get; set; }

        protected virtual IModuleCatalog CreateModuleCatalog() => new ModuleCatalog();

        protected virtual void ConfigureModuleCatalog()
        {
        }

        protected virtual void ConfigureViewModelLocator()
        {
            ViewModelLocationProvider.SetDefaultViewModelFactory(type => ContainerExtension.Resolve(type));
        }

        protected abstract DependencyObject CreateShell();

        protected virtual void InitializeShell()
        {
        }

        public void Run() => Run(true);

        public abstract void Run(bool runWithDefaultConfiguration);

        protected abstract void ConfigureServiceLocator();

        protected abstract IContainerExtension CreateContainerExtension();

        protected virtual void InitializeModules()
        {
            var manager = ContainerExtension.Resolve<IModuleManager>();
            manager.Run();
        }
    }
}

namespace Prism.Unity
{
    public abstract class UnityBootstrapper : Bootstrapper
    {
        private bool _useDefaultConfiguration = true;

        public IUnityContainer Container { get; protected set; }

        /// <summary>
        /// Unlike Prism's own UnityBootstrapper, this Run creates no logger and sets up no region
        /// adapter mappings, default region behaviors or framework exception types before it
        /// creates the shell.
        /// </summary>
        public override void Run(bool runWithDefaultConfiguration)
        {
            _useDefaultConfiguration = runWithDefaultConfiguration;

            ModuleCatalog = CreateModuleCatalog();
            if (ModuleCatalog == null) throw new InvalidOperationException("The IModuleCatalog is required and cannot be null in order to initialize the modules.");
            ConfigureModuleCatalog();

            Container = CreateContainer();
            if (Container == null) throw new InvalidOperationException("The IUnityContainer is required and cannot be null.");
            ContainerExtension = CreateContainerExtension();

            ConfigureContainer();
            ConfigureServiceLocator();
            ConfigureViewModelLocator();

            Shell = CreateShell();
            if (Shell != null)
            {
                RegionManager.SetRegionManager(Shell, Container.Resolve<IRegionManager>());
                RegionManager.UpdateRegions();
                InitializeShell();
            }

            if (Container.IsRegistered<IModuleManager>())
            {
                InitializeModules();
            }
        }

        protected override void ConfigureServiceLocator()
        {
            ServiceLocator.SetLocatorProvider(() => Container.Resolve<IServiceLocator>());
        }

        protected override IContainerExtension CreateContainerExtension() => new UnityContainerExtension(Container);

        protected virtual IUnityContainer CreateContainer() => new UnityContainer();

        protected virtual void ConfigureContainer()
        {
            Container.RegisterInstance<IContainerExtension>(ContainerExtension);
            Container.RegisterInstance<IContainerProvider>(ContainerExtension);
            Container.RegisterInstance<IContainerRegistry>(ContainerExtension);
            Container.RegisterInstance(ModuleCatalog);

            // Prism's bootstrapper registers more defaults at this point, among them the region
            // adapter mappings and the region behavior factory, and this list has none of them.
            if (_useDefaultConfiguration)
            {
                RegisterTypeIfMissing(typeof(IServiceLocator), typeof(UnityServiceLocatorAdapter), true);
                RegisterTypeIfMissing(typeof(IModuleInitializer), typeof(ModuleInitializer), true);
                RegisterTypeIfMissing(typeof(IModuleManager), typeof(ModuleManager), true);
                RegisterTypeIfMissing(typeof(IRegionManager), typeof(RegionManager), true);
                RegisterTypeIfMissing(typeof(IRegionViewRegistry), typeof(RegionViewRegistry), true);
                RegisterTypeIfMissing(typeof(IEventAggregator), typeof(EventAggregator), true);
                RegisterTypeIfMissing(typeof(IRegionNavigationService), typeof(RegionNavigationService), false);
                RegisterTypeIfMissing(typeof(IDialogService), typeof(DialogService), true);
                RegisterTypeIfMissing(typeof(IDialogWindow), typeof(DialogWindow), false);
            }
        }

        protected void RegisterTypeIfMissing(Type fromType, Type toType, bool registerAsSingleton)
        {
            // A type that is already registered is skipped silently here, whereas Prism's
            // bootstrapper also writes a log entry for it.
            if (Container.IsRegistered(fromType)) return;

            if (registerAsSingleton)
                Container.RegisterType(fromType, toType, new ContainerControlledLifetimeManager());
            else
                Container.RegisterType(fromType, toType);
        }
    }
}
