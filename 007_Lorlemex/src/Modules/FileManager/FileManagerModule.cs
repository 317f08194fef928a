/*
 * Sets up the file-manager layer at startup. RegisterTypes fills the Unity container with the
 * file-manager services and a managed replacement for the native library. OnInitialized then uses
 * the registered connector to open a connection. The resulting context, its connection and its
 * open-file-manager object go back into the container as instances, so code resolved later shares
 * them. Prism calls RegisterTypes before OnInitialized, and both use the same injected container.
 */
using Lorlemex.Common;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Modules.SplashScreen;
using Lorlemex.Startup.Windows.FileManager;
using Prism.Ioc;
using Prism.Modularity;
using Unity;

namespace Lorlemex.Modules.FileManager
{
    public class FileManagerModule : IModule
    {
        private readonly IUnityContainer _unityContainer;
        private readonly IStartupInformant _startupInformant;

        private IFilemanagerContext _fileManagerContext;

        public FileManagerModule (IUnityContainer unityContainer, IStartupInformant startupInformant)
        {
            _unityContainer = unityContainer;
            _startupInformant = startupInformant;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            new Kernel.FileManager.Client.Windows.FileManagerContainerRegistrator(_unityContainer)
                .UseFileManager()
                .UseRecordManager()
                .UseFileTableInitialisation()
                .UseFileTableReader()
                .UseFileConfigurationProvider();
            // The native file-manager DLL is replaced by the managed one.
            _unityContainer.RegisterSingleton<Kernel.FileManager.Client.Interop.IFileManagerDll, Lorlemex.Stubs.FileManager.ManagedFileManagerDll>();

            containerRegistry.Register<IFileManagerInterfaceFactory, FileManagerInterfaceFactory>();
            // This transient mapping serves resolves only until StartFileManager registers the
            // live connection as an instance, which then takes its place for later resolves.
            containerRegistry.Register<IFilemanagerConnection, Kernel.FileManager.Client.Windows.FmWrapper.FilemanagerConnection>();
            containerRegistry.Register<IFileManagerConnector, FileManagerConnector>();
            containerRegistry.Register<ICorruptibilitySetter, Kernel.SessionManager.Client.Windows.CorruptibilitySetter>();

            containerRegistry.Register<ICommandHandler<FlushAllFilesCommand>,
                Kernel.FileManager.Client.Windows.FlushAllFilesCommandHandler>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            StartFileManager(_unityContainer.Resolve<IFileManagerConnector>());
        }

        private void StartFileManager(IFileManagerConnector connector)
        {
            _startupInformant.Information("Connecting to file manager");
            // The context is kept in a field and its parts are registered below, so later resolves
            // of these interfaces get these same objects.
            _fileManagerContext = connector.ConnectToFileManager();
            _unityContainer.RegisterInstance(typeof(IFilemanagerContext), _fileManagerContext);
            _unityContainer.RegisterInstance(typeof(IFilemanagerConnection), _fileManagerContext.Connection);
            _unityContainer.RegisterInstance(typeof(IOpenFileManager)      , _fileManagerContext.OpenFileManager);
            // Runs after the three instances are registered, so whatever these two resolves pull
            // in that needs the connection or context gets the live objects rather than new
            // transient ones.
            _fileManagerContext.InitialiseWrappers(_unityContainer.Resolve<ICorruptibilitySetter>(), _unityContainer.Resolve<IFileConfigurationProvider>());
        }
    }
}
