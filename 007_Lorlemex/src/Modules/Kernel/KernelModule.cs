/*
 * Prism module that fills the container with the kernel services needed at startup. Most are
 * transient mappings made through Prism's registry. A few use Unity directly to get lazily created
 * singletons, and two providers are built from the injected StartupParameters. The INI service and
 * the kernel configuration each have a plain transient form and a cached singleton. The service
 * layer registrator adds its kernel services to the same Unity container at the end.
 */
using System.Xml;
using IniParser.Model;
using Lorlemex.Common.IO;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Ini;
using Lorlemex.Kernel.Ini.Windows;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Config;
using Lorlemex.Kernel.Windows.Libraries.Lxi;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Kernel.Windows.Services;
using Lorlemex.Parameters;
using Lorlemex.Parameters.Windows;
using Lorlemex.ServiceLayer;
using Prism.Ioc;
using Prism.Modularity;
using Unity;
using Unity.Lifetime;

namespace Lorlemex.Modules
{
    /// <summary>
    /// Registers what the kernel needs before a company is chosen: the install home, the server,
    /// the kernel's INI settings and configuration, the providers and the kernel services of the
    /// service layer.
    /// </summary>
    public class KernelModule : IModule
    {
        private readonly IUnityContainer _unityContainer;
        /// <summary>
        /// Read only during registration, when the security status and single-user providers are
        /// built, so later changes to this object are not seen.
        /// </summary>
        private readonly StartupParameters _startupParameters;

        public KernelModule(IUnityContainer unityContainer, StartupParameters startupParameters)
        {
            _unityContainer = unityContainer;
            _startupParameters = startupParameters;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<IIsProgrammerProvider, IsProgrammerProvider>();
            // The home service itself is transient; only the LorlemexHome value built from it is
            // kept.
            containerRegistry.Register<ILorlemexHomeService, LorlemexHomeService>();
            // Home and server are found once, when first asked for.
            _unityContainer.RegisterFactory<LorlemexHome>(c => new LorlemexHome(c.Resolve<ILorlemexHomeService>().GetLorlemexHome()),
                new ContainerControlledLifetimeManager());
            // ContainerControlledLifetimeManager keeps one ServerContext for the container's
            // lifetime. Any error from Net.GetServer shows up at the first resolve, not at
            // registration.
            _unityContainer.RegisterFactory<ServerContext>(c => new ServerContext(Net.GetServer()),
                new ContainerControlledLifetimeManager());

            containerRegistry.Register<IParameterPathsProvider, ParameterPathsProvider>();
            containerRegistry.Register<IAxisIniLocationProvider, AxisIniLocationProvider>();
            // The two INI serializers are told apart by the data type they produce: IniData from
            // text here, and XmlDocument from bytes on the next line.
            containerRegistry.Register<ITextDataSerializer<IniData>, PlainTextIniSerializer>();
            containerRegistry.Register<IBinaryDataSerializer<XmlDocument>, EncryptedIniSerializer>();
            containerRegistry.Register<IIniService, IniService>();
            // A singleton, so every consumer shares one cached INI service, while IIniService
            // stays transient.
            containerRegistry.RegisterSingleton<IIniServiceCached, IniServiceCached>();
            containerRegistry.Register<IKernelConfiguration, KernelConfiguration>();
            // Same pattern as the INI service: one shared cached configuration alongside a
            // transient plain one.
            containerRegistry.RegisterSingleton<IKernelConfigurationCached, KernelConfigurationCached>();

            containerRegistry.Register<IKernelPathsProvider, KernelPathsProvider>();
            containerRegistry.Register<ILogsLocationProvider, LogsLocationProvider>();
            containerRegistry.Register<IFilestoreProvider, FilestoreProvider>();
            containerRegistry.Register<IDocumentsLocationProvider, DocumentsLocationProvider>();
            // Registered as instances, so every resolve gets the same provider holding the value
            // given at start.
            containerRegistry.RegisterInstance<ISecurityStatusProvider>(new SecurityStatusProvider(_startupParameters.SecurityStatus));
            containerRegistry.RegisterInstance<ISingleUserModeProvider>(new SingleUserModeProvider(_startupParameters.SingleUser));
            containerRegistry.Register<ICorruptibilityStatusProvider, CorruptibilityStatusProvider>();
            containerRegistry.Register<ISecuredSystemChecker, SecuredSystemChecker>();
            containerRegistry.Register<ISecuredSystemProvider, SecuredSystemProvider>();
            containerRegistry.Register<ISqlInterfaceStatusProvider, SqlInterfaceStatusProvider>();
            containerRegistry.Register<ISqlConnectionStringProvider, SqlConnectionStringProvider>();
            containerRegistry.Register<ISystemDateProvider, SystemDateProvider>();
            containerRegistry.Register<ISystemMetricsProvider, SystemMetricsProvider>();
            containerRegistry.Register<IIsHandHeldProvider, IsHandHeldProvider>();
            containerRegistry.Register<IVolumeProvider, VolumeProvider>();
            containerRegistry.Register<IPackageProvider, PackageProvider>();
            containerRegistry.Register<IFeatureDescriptionsService, FeatureDescriptionsService>();
            containerRegistry.Register<IFeatureDescriptionProvider, FeatureDescriptionProvider>();
            // Singletons, so any state these two providers hold is shared by every consumer for
            // the whole run.
            containerRegistry.RegisterSingleton<ISelectedSalesLedgerProvider, SelectedSalesLedgerProvider>();
            containerRegistry.RegisterSingleton<ISelectedPurchaseLedgerProvider, SelectedPurchaseLedgerProvider>();
            containerRegistry.Register<IFunctionRunner, FunctionRunner>();
            containerRegistry.Register<IFunctionBuilder, FunctionBuilder>();
            containerRegistry.Register<IFairShare, FairShare>();
            containerRegistry.Register<ICommandPipeFactory, CommandPipeFactory>();
            containerRegistry.Register<ISystemPackageFinder, SystemPackageFinder>();

            // The parameter files are read before a company is chosen: the company select lists them.
            containerRegistry.Register<ICompanyGroupParser, CompanyGroupParser>();
            containerRegistry.Register<ISystemParametersConverter, SystemParametersConverter>();
            // Binary serializers are keyed by model type, so system parameters, company parameters
            // and shortcuts each resolve through IBinaryDataSerializer of their own model.
            containerRegistry.Register<IBinaryDataSerializer<SystemParametersModel>, SystemParametersBinarySerializer>();
            containerRegistry.Register<IBinaryDataSerializer<CompanyParametersModel>, CompanyParametersBinarySerializer>();
            containerRegistry.Register<IParametersService, ParametersService>();

            containerRegistry.Register<IShortcutFactory, ShortcutFactory>();
            containerRegistry.Register<IBinaryDataSerializer<ShortcutModel>, ShortcutBinaryDataSerializer>();

            // Adds the service factory and the Dlf, Psf, user and Sca services to the injected
            // Unity container directly, not through containerRegistry.
            new ServiceLayerContainerRegistrator(_unityContainer)
                .UseServiceFactory()
                .UseDlfService()
                .UsePsfService()
                .UseUserService()
                .UseScaServices();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
