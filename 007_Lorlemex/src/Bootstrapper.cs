/*
 * Drives a Prism Unity bootstrapper through startup. ConfigureContainer registers the shared
 * services and picks the shell type from the startup module. The catalog is filled with a fixed
 * list of on-demand modules plus whatever the recursive directory catalog finds under the Modules
 * folder. InitializeModules loads the fixed list in a set order, creates a startup logger once
 * telemetry is available, and loads the module named on the command line last. It then queues
 * showing the main window and closing the splash. Startup failures show a message and shut down,
 * while a cancellation is passed up to App.
 */
using Lorlemex.Common;
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.Providers;
using Lorlemex.Infrastructure.Services;
using Lorlemex.Kernel;
using Lorlemex.Modules;
using Lorlemex.Modules.CompanySelect;
using Lorlemex.Modules.Communications;
using Lorlemex.Modules.FileManager;
using Lorlemex.Modules.Logging;
using Lorlemex.Modules.QueueManager;
using Lorlemex.Modules.SplashScreen;
using Lorlemex.Modules.SplashScreen.Events;
using Lorlemex.Prism;
using Lorlemex.Services;
using Lorlemex.Startup.Windows;
using Microsoft.ApplicationInsights;
using Prism.Events;
using Prism.Modularity;
using Prism.Unity;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using Unity;

namespace Lorlemex
{
    /// <summary>
    /// Prism calls these overrides in its Run sequence: catalog creation and configuration,
    /// container configuration, shell creation, then module initialisation. Disposing the
    /// bootstrapper disposes the container.
    /// </summary>
    public class Bootstrapper : UnityBootstrapper, IDisposable
    {
        private readonly Application _application;
        private readonly string _executableDirectory;
        private readonly StartupParameters _startupParameters;
        private readonly IApplicationProvider _applicationProvider;
        private readonly IApplicationTerminator _applicationTerminator;
        private WindowProcedureTunneler? _windowProcedureTunneler;
        private ILogger? _logger;
        
        public Bootstrapper(Application app, string exeFolder, StartupParameters startupParameters)
        {
            _application = app;
            _applicationProvider = new ApplicationProvider(_application);
            _applicationTerminator = new ApplicationTerminator(_application);
            _executableDirectory = exeFolder;
            _startupParameters = startupParameters;

            // The trailing separator is trimmed because paths are built by appending
            // "\\Modules\\". For example, "C:\\" becomes "C:", which then yields "C:\\Modules\\".
            if (_executableDirectory.EndsWith("\\"))
            {
                _executableDirectory = _executableDirectory.Substring(0, _executableDirectory.Length - 1);
            }
        }

        private static ILogger CreateStartupLogger(TelemetryClient telemetryClient)
        {
            var config = new LoggerConfiguration();
            config.MinimumLevel.Verbose();
            config.WriteTo.Console(LogEventLevel.Verbose);
            // Every level goes to a per-run file whose size cap is 1024*1024*1024 bytes, that is 1
            // GiB. The template prints time with offset, a three-letter level, the message and any
            // exception.
            config.WriteTo.File(
                MakeStartupLogPath(),
                LogEventLevel.Verbose,
                "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
                fileSizeLimitBytes: 1024 * 1024 * 1024);
            // Traces also go to Application Insights through the TelemetryClient, which is why the
            // logger can only be built after TelemetryModule has loaded.
            config.WriteTo.ApplicationInsights(telemetryClient, TelemetryConverter.Traces);
            return config.CreateLogger();
        }

        private static string MakeStartupLogPath()
        {
            // The name combines the Windows user name and the local start time, and any character
            // not allowed in file names is replaced with '_'.
            var filename = "log-" + Environment.UserName + "-" + DateTime.Now.ToString("yyyy-dd-M--HH-mm-ss") + ".txt";
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                filename = filename.Replace(c, '_');
            }

            // The file goes in a Logs folder under the application base directory.
            return AppDomain.CurrentDomain.BaseDirectory + "Logs\\" + filename;
        }

        protected override DependencyObject CreateShell()
        {
            // TryResolve yields null instead of throwing if IShell cannot be built. The concrete
            // shell is the one RegisterShell registered.
            return Container.TryResolve<IShell>() as DependencyObject;
        }

        protected override void ConfigureContainer()
        {
            base.ConfigureContainer();

            // Unity's diagnostic extension is added to the container.
            Container.AddExtension(new Unity.Diagnostic());

            Container.RegisterInstance(typeof(IApplicationProvider), _applicationProvider);
            Container.RegisterInstance(typeof(IApplicationTerminator), _applicationTerminator);

            // One tunneler instance is registered together with its handler, so every consumer of
            // either interface shares the same object.
            _windowProcedureTunneler = new WindowProcedureTunneler();
            Container.RegisterInstance(typeof(IWindowProcedureTunneler), _windowProcedureTunneler);
            Container.RegisterInstance(typeof(IWindowsProcedureHandler), _windowProcedureTunneler.WindowsProcedureHandler);

            // Registered without a lifetime, so Unity builds a new settings service and dark mode
            // provider on each resolve, while the title provider is a single shared instance.
            Container.RegisterType<IApplicationSettingsService, ApplicationSettingsService>();
            Container.RegisterType<IDarkModeProvider, DarkModeProvider>();
            Container.RegisterSingleton<IMainWindowTitleProvider, MainWindowTitleProvider>();

            // The shell choice depends on the startup module, which is known by now because
            // StartupParameters was passed to the constructor.
            RegisterShell();
        }

        protected override IModuleCatalog CreateModuleCatalog()
        {
            // The directory catalog is the main ModuleCatalog. The fixed modules below are added
            // to it, and it also scans the Modules folder under the executable directory.
            return new RecursiveDirectoryModuleCatalog() { ModulePath = _executableDirectory + "\\Modules\\" };
        }

        protected override void ConfigureModuleCatalog()
        {
            // The names given here are the ones InitializeModules passes to LoadModule, so the two
            // lists must use the same strings.
            AddModuleToCatalog("SystemModule", typeof(SystemModule), ModuleCatalog);
            AddModuleToCatalog("WindowsModule", typeof(Lorlemex.Modules.Windows.WindowsModule), ModuleCatalog);
            AddModuleToCatalog("CommonModule", typeof(CommonModule), ModuleCatalog);
            AddModuleToCatalog("InfrastructureModule", typeof(Lorlemex.Modules.Infrastructure.InfrastructureModule), ModuleCatalog);
            AddModuleToCatalog("TelemetryModule", typeof(Lorlemex.Modules.TelemetryModule), ModuleCatalog);
            AddModuleToCatalog("CrashReportingModule", typeof(CrashReportingModule), ModuleCatalog);
            AddModuleToCatalog("KernelModule", typeof(KernelModule), ModuleCatalog);

            AddModuleToCatalog("CompanySelectModule", typeof(CompanySelectModule), ModuleCatalog);
            AddModuleToCatalog("ParametersModule", typeof(ParametersModule), ModuleCatalog);
            AddModuleToCatalog("LoggingModule", typeof(LoggingModule), ModuleCatalog);
            AddModuleToCatalog("SplashScreenModule", typeof(SplashScreenModule), ModuleCatalog);
            AddModuleToCatalog("CommunicationsModule", typeof(CommunicationsModule), ModuleCatalog);
            AddModuleToCatalog("QueueManagerModule", typeof(QueueManagerModule), ModuleCatalog);
            AddModuleToCatalog("DataProtectionModule", typeof(Lorlemex.Modules.DataProtection.DataProtectionModule), ModuleCatalog);

            AddModuleToCatalog("FileManagerModule", typeof(FileManagerModule), ModuleCatalog);
            AddModuleToCatalog("FileTableInitialisationModule", typeof(FileTableInitialisationModule), ModuleCatalog);
            AddModuleToCatalog("SessionManagerModule", typeof(Lorlemex.Modules.SessionManager.SessionManagerModule), ModuleCatalog);

            AddModuleToCatalog("LoginModule", typeof(Lorlemex.Modules.Login.LoginModule), ModuleCatalog);
            AddModuleToCatalog("AccountsModule", typeof(Lorlemex.Modules.AccountsModule), ModuleCatalog);

            AddModuleToCatalog("SystemInitialisationModule", typeof(Lorlemex.Modules.SystemInitialisation.SystemInitialisationModule), ModuleCatalog);
            AddModuleToCatalog("LicensingModule", typeof(Lorlemex.Modules.Licensing.LicensingModule), ModuleCatalog);
            AddModuleToCatalog("StatusbarModule", typeof(Lorlemex.Modules.Statusbar.StatusbarModule), ModuleCatalog);
            AddModuleToCatalog("ToolbarModule", typeof(Lorlemex.Modules.Toolbar.ToolbarModule), ModuleCatalog);

            // This has to follow the explicit additions, because the cast assumes ModuleCatalog is
            // the RecursiveDirectoryModuleCatalog created above.
            AddModulesDirectoryToCatalog();

            base.ConfigureModuleCatalog();
        }

        private void AddModulesDirectoryToCatalog()
        {
            var directoryCatalog = (RecursiveDirectoryModuleCatalog)ModuleCatalog;
            directoryCatalog.Initialize();
        }

        protected override void InitializeModules()
        {
            // The tunneler is attached only if a MainWindow already exists at this point.
            // Otherwise this step does nothing.
            InitializeWindowTunneler();

            // The Application and StartupParameters are registered before any module loads, so
            // modules can resolve them during initialisation.
            Container.RegisterInstance(_application);
            Container.RegisterInstance(_startupParameters);

            try
            {
                // Each module is catalogued as OnDemand, so none loads unless requested. The calls
                // below fix the load order that later modules depend on.
                var moduleManager = Container.Resolve<IModuleManager>();

                moduleManager.LoadModule("SystemModule");
                moduleManager.LoadModule("WindowsModule");
                moduleManager.LoadModule("CommonModule");
                moduleManager.LoadModule("InfrastructureModule");
                moduleManager.LoadModule("TelemetryModule");


                // Create startup logger
                _logger = CreateStartupLogger(Container.Resolve<TelemetryClient>());
                Container.RegisterInstance(_logger);
                // From here on, loads go through the logging decorator. The five loads above run
                // before any logger exists.
                moduleManager = new ModuleManagerLoggedDecorator(_logger, moduleManager);

                moduleManager.LoadModule("CrashReportingModule");
                moduleManager.LoadModule("KernelModule");

                moduleManager.LoadModule("CompanySelectModule");

                moduleManager.LoadModule("ParametersModule");
                moduleManager.LoadModule("LoggingModule");
                moduleManager.LoadModule("SplashScreenModule");
                moduleManager.LoadModule("CommunicationsModule");
                moduleManager.LoadModule("QueueManagerModule");
                moduleManager.LoadModule("DataProtectionModule");

                moduleManager.LoadModule("FileManagerModule");
                moduleManager.LoadModule("FileTableInitialisationModule");
                moduleManager.LoadModule("SessionManagerModule");

                moduleManager.LoadModule("LoginModule");
                moduleManager.LoadModule("AccountsModule");

                moduleManager.LoadModule("SystemInitialisationModule");
                moduleManager.LoadModule("LicensingModule");

                moduleManager.LoadModule("StatusbarModule");
                moduleManager.LoadModule("ToolbarModule");

                // The command-line module loads last, after all the infrastructure. Its name must
                // match a module the directory catalog found, for example the default scheduler
                // module.
                moduleManager.LoadModule(_startupParameters.Module);
            }
            catch (Exception ex)
            {
                // A cancellation raised during a module load is looked for as the inner exception
                // of the one caught. Rethrowing it lets App.Run shut down quietly instead of
                // reporting a failure.
                var operationCanceledException = ex.InnerException as OperationCanceledException ?? null;
                if (operationCanceledException != null)
                {
                    throw operationCanceledException;
                }

                // TryResolve allows for a failure before the logger was registered, in which case
                // nothing is logged.
                Container.TryResolve<ILogger>()?.Error(ex, "Error on startup");
                HandleModuleLoadException(ex);
                return;
            }

            // Runs only after every explicit load succeeded. Catalog entries not marked OnDemand
            // are then initialised by Prism.
            base.InitializeModules();
            ShowMainAndHideSplash();
        }

        private void ShowMainAndHideSplash()
        {
            // Posted to the dispatcher, so the window is shown after the current startup work
            // completes.
            Dispatcher.CurrentDispatcher.BeginInvoke(() =>
            {
                var eventAggregator = Container.Resolve<IEventAggregator>();
                // Nothing is shown if a module asked to terminate during startup. The splash-close
                // event is still published, so the splash goes away either way.
                if (!_applicationTerminator.Terminated)
                {
                    var mainWindow = Application.Current?.MainWindow;
                    if (mainWindow == null)
                    {
                        throw new Exception("MainWindow is null");
                    }

                    mainWindow.Show();
                    mainWindow.Activate();
                }

                eventAggregator.GetEvent<CloseSplashEvent>().Publish();
            });
        }

        private void InitializeWindowTunneler()
        {
            if (Application.Current?.MainWindow != null)
            {
                var windowTunneler = Container.Resolve<IWindowProcedureTunneler>();
                // EnsureHandle creates the native window handle without showing the window, so the
                // tunneler can attach before the main window appears.
                nint windowHandle = new WindowInteropHelper(Application.Current.MainWindow).EnsureHandle();
                windowTunneler.AttachToWindow(windowHandle);
            }
        }

        private void HandleModuleLoadException(Exception e)
        {
            // The main window is shrunk to 10x10 and then shown, so the error box appears while
            // the window occupies almost no space.
            if (_application?.MainWindow != null)
            {
                _application.MainWindow.Width = _application.MainWindow.Height = 10;
            }
            // The innermost exception's message is preferred, because it usually describes the
            // actual module failure rather than the wrapper.
            var message = e.GetBaseException()?.Message ?? e.Message;

            if (_application?.MainWindow == null)
            {
                // Without a main window there is nothing to show the error with, so the process
                // ends at once with code 0 and no message.
                Environment.Exit(0);
            }
            
            _application.MainWindow.Show();
            MessageBox.Show(message, "Startup Failure", MessageBoxButton.OK, MessageBoxImage.Error);
            _application.Shutdown(0);
        }

        private void RegisterShell()
        {
            if (ModuleNames.IsScheduler2020(_startupParameters.Module))
            {
                // Scheduler 2020 modules get the ribbon-based SchedulerShellView, and every other
                // module gets StandardShellView.
                Container.RegisterType<IShell, SchedulerShellView>();
            }
            else
            {
                Container.RegisterType<IShell, StandardShellView>();
            }
        }

        protected void AddModuleToCatalog(string name, Type moduleType, IModuleCatalog catalog)
        {
            // Modules are referenced by assembly-qualified type name and marked OnDemand, so they
            // load only through explicit LoadModule calls.
            var moduleInfo = new ModuleInfo
            {
                ModuleName = name,
                ModuleType = moduleType.AssemblyQualifiedName,
                InitializationMode = InitializationMode.OnDemand
            };

            catalog.AddModule(moduleInfo);
        }

        public void Dispose()
        {
            Container.Dispose();
        }
    }
}
