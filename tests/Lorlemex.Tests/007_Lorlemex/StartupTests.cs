/*
 * Starts the program's windowless modules in a Unity container through Prism's ModuleManager and
 * checks the registrations and data they leave behind. The constructor writes system and company
 * parameter files and an axis.ini into a temporary home and catalogues each module as OnDemand, so
 * nothing loads until Start or Load names it. Start loads them in a fixed order, registering by
 * hand what window-showing modules would register, and offers a hook that runs just before
 * ParametersModule. Further tests drive licensing against a server answering Forbidden, the kernel
 * user id rule, and system initialisation against a DLF service reporting corruption, using small
 * local classes written for each case.
 */
using System.Abstractions;
using System.Collections.ObjectModel;
using System.IO.Abstractions;
using System.Net;
using System.Reflection;
using Lorlemex.Common;
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.SessionManagement.Services;
using Lorlemex.Infrastructure.Licensing.Models;
using Lorlemex.Infrastructure.Telemetry;
using Lorlemex.Infrastructure.Text.Json;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client;
using Lorlemex.Kernel.SessionManager.Client.Services;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Modules;
using Lorlemex.Modules.CompanySelect.Services;
using Lorlemex.Modules.CompanySelect.ViewModels;
using Lorlemex.Modules.Infrastructure;
using Lorlemex.Modules.Login.Rules;
using Lorlemex.Modules.SplashScreen;
using Lorlemex.Modules.SystemInitialisation.Services;
using Lorlemex.Parameters;
using Lorlemex.Parameters.Windows;
using Lorlemex.Tests.ParametersWindows;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Lorlemex.Startup.Windows.Communications;
using Lorlemex.Startup.Windows.SessionManager;
using Lorlemex.Tests.StartupWindows;
using Microsoft.ApplicationInsights;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Unity;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Unity;
using Xunit;

namespace Lorlemex.Tests.Shell;

/// <summary>
/// The program's startup modules that need no window, loaded by name in the Bootstrapper's order
/// through the Prism module manager into a Unity container. Windows-only lookups (install home,
/// server) are handed fakes; the parameter files are written in the layouts 022 reads.
/// </summary>
public sealed class StartupTests : IDisposable
{
    /// <summary>
    /// Unique per test instance; created in the constructor and deleted in Dispose after the
    /// container.
    /// </summary>
    private readonly string _home = Path.Combine(Path.GetTempPath(), "lorlemex-shell-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
    private readonly UnityContainer _container = new();
    private readonly UnityContainerExtension _extension;
    private readonly ModuleManager _moduleManager;
    /// <summary>
    /// Collects every event from the Serilog logger that Start registers; the licensing test reads
    /// it.
    /// </summary>
    private readonly ListSink _log = new();

    public StartupTests()
    {
        Directory.CreateDirectory(_home);
        // The system file lists CO4, co5 and co6, each paired with CO4; the company files give co5
        // the PAY package and the other two ACC.
        File.WriteAllBytes(_home + ParametersService.SystemParametersFileName, ParameterFiles.System(("CO4", "CO4"), ("CO4", "co5"), ("CO4", "co6")));
        ParameterFiles.Write(_home, "CO4", ParameterFiles.Company("ACC", "CO4", "Main"));
        ParameterFiles.Write(_home, "co5", ParameterFiles.Company("PAY", "co5", "Wages"));
        ParameterFiles.Write(_home, "co6", ParameterFiles.Company("ACC", "co6", "Branch"));
        // Excluding PAY removes co5 from company select and leaves Payroll as the only excluded
        // package.
        File.WriteAllText(_home + "axis.ini", "[Kernel]\nExcludedPackage=PAY\n");

        // Registering the extension as IContainerExtension lets modules resolve it from the same
        // container.
        _extension = new UnityContainerExtension(_container);
        _container.RegisterInstance<IContainerExtension>(_extension);
        var catalog = new ModuleCatalog();
        foreach (var type in new[]
                 {
                     typeof(SystemModule), typeof(Lorlemex.Modules.Windows.WindowsModule), typeof(CommonModule), typeof(TelemetryModule),
                     typeof(KernelModule), typeof(ParametersModule), typeof(Lorlemex.Modules.Communications.CommunicationsModule),
                     typeof(Lorlemex.Modules.DataProtection.DataProtectionModule), typeof(AccountsModule),
                     typeof(Lorlemex.Modules.Licensing.LicensingModule), typeof(Lorlemex.Modules.Toolbar.ToolbarModule)
                 })
        {
            // The module name is the bare type name, which is what Load passes; OnDemand keeps
            // Prism from loading anything by itself.
            catalog.AddModule(new ModuleInfo(type.Name, type.AssemblyQualifiedName) { InitializationMode = InitializationMode.OnDemand });
        }

        _moduleManager = new ModuleManager(new ModuleInitializer(_extension), catalog);
        // Preselects company CO4 and security status 'M', both checked in the first test.
        _container.RegisterInstance(new StartupParameters("CO4", ModuleNames.Scheduler2020, 1, "Axis Lorlemex Scheduler", 'M', false));
    }

    public void Dispose()
    {
        _container.Dispose();
        Directory.Delete(_home, true);
    }

    private void Start(Action beforeParameters = null)
    {
        // Order matters: each Load runs its module's registrations before the next group is
        // loaded.
        Load("SystemModule", "WindowsModule", "CommonModule");
        // InfrastructureModule's dialogs are windows; its services are registered as it does.
        InfrastructureModule.RegisterServices(_extension);
        Load("TelemetryModule");
        // Registered after TelemetryModule and before KernelModule, so modules loaded from here on
        // resolve this logger writing to _log.
        _container.RegisterInstance<ILogger>(new LoggerConfiguration().WriteTo.Sink(_log).CreateLogger());
        Load("KernelModule");

        // The home and server context must be in place before ParametersModule, which reads the
        // files written in the constructor.
        _container.RegisterInstance(new LorlemexHome(_home));
        _container.RegisterInstance(new ServerContext(""));
        // Registered as CompanySelectModule does; the module itself shows a dialog.
        _container.RegisterType<ICompanySelectPackageExcluder, CompanySelectPackageExcluder>();
        // The company select test uses this hook, as the choice must be made before
        // ParametersModule loads a company.
        beforeParameters?.Invoke();

        // LicensingModule is left out so the licensing test can register its HTTP factory first.
        Load("ParametersModule", "CommunicationsModule", "DataProtectionModule", "AccountsModule", "ToolbarModule");
    }

    private void Load(params string[] modules)
    {
        foreach (var module in modules)
        {
            _moduleManager.LoadModule(module);
        }
    }

    [Fact]
    public void StartupModules_RegisterWhatLaterModulesAndViewModelsResolve()
    {
        Start();

        foreach (var type in new[]
                 {
                     typeof(IFileSystem), typeof(IEnvironment), typeof(IReflection), typeof(ITerminalServices), typeof(IDateTimeProvider),
                     typeof(TelemetryClient), typeof(TelemetryContext), typeof(IJsonReaderWriter<DatasetFileModel>),
                     typeof(IKernelPathsProvider), typeof(ILogsLocationProvider), typeof(IServiceFactory), typeof(IShortcutFactory),
                     typeof(IFunctionRunner), typeof(ISystemUserLimitProvider), typeof(IPackageProvider), typeof(ISqlConnectionStringProvider),
                     typeof(ICommunicationsStarter), typeof(IServiceConnectionFactory), typeof(IDataProtectionStateFactory)
                 })
        {
            // Each type must resolve to a non-null instance after startup.
            Assert.NotNull(_container.Resolve(type));
        }

        Assert.Equal("CO4", _container.Resolve<CompanyContext>().LoadedCompanyGroup.GroupId);
        Assert.Equal("Main", _container.Resolve<CompanyParametersModel>().Name);
        // The provider must expose the very model instance registered, not a copy.
        Assert.Same(_container.Resolve<CompanyParametersModel>(), _container.Resolve<ICompanyParametersProvider>().LoadedParameters);
        Assert.Equal('M', _container.Resolve<FunctionDetails>().SecurityStatus);
        Assert.Equal('M', _container.Resolve<ISecurityStatusProvider>().SecurityStatus);
        // The PAY exclusion from axis.ini yields exactly one excluded package, Payroll.
        Assert.Equal(Package.PackageType.Payroll, Assert.Single(_container.Resolve<IKernelConfigurationCached>().ExcludedPackages).Type);
        Assert.True(_container.IsRegistered<Lorlemex.ServiceLayer.Services.Interfaces.Kernel.IDlfService>());
        Assert.True(_container.IsRegistered<Lorlemex.ServiceLayer.Services.Interfaces.Accounts.ISldService>());
    }

    [Fact]
    public void CompanySelect_ListsUpperCasedCompaniesWhosePackageIsNotExcluded_AndTheChosenOneLoads()
    {
        Start(() =>
        {
            var viewModel = _container.Resolve<CompanySelectViewModel>();

            // Ids come back upper-cased, so co6 appears as CO6, and co5 is absent because its
            // package is excluded.
            Assert.Equal(new[] { "CO4", "CO6" }, viewModel.Items.Select(i => i.Id));
            // The first listed company is selected by default.
            Assert.Same(viewModel.Items[0], viewModel.SelectedItem);

            // The groups block holds co6; the id handed back is taken as CompanySelectModule takes it.
            viewModel.RequestClose += r => _container.Resolve<StartupParameters>().CompanyId = r.Parameters.GetValue<string>("company");
            // The close handler registered just above copies the "company" parameter into
            // StartupParameters.CompanyId, so confirming CO6 changes the company ParametersModule
            // then loads.
            viewModel.SelectedItem = viewModel.Items[1];
            viewModel.ConfirmCommand.Execute(null);
        });

        // Checked after Start has loaded ParametersModule with the changed id.
        Assert.Equal("CO6", _container.Resolve<CompanyContext>().LoadedCompany.CompanyId);
        Assert.Equal("Branch", _container.Resolve<CompanyParametersModel>().Name);
    }

    [Fact]
    public void Licensing_AgainstRefusingServer_IsLoggedAndStartupCarriesOn()
    {
        Start();
        var refusing = new RefusingHandler();
        // Registered after Start and before LicensingModule loads, so the module's HTTP calls go
        // to the refusing handler.
        _container.RegisterInstance<IHttpClientFactory>(new HandlerClientFactory(refusing));
        _container.RegisterInstance(new IsFirstUser(true));

        Load("LicensingModule");

        // Exactly one error-level event must be logged, and startup carries on without throwing.
        var failure = Assert.Single(_log.Events, e => e.Level == LogEventLevel.Error);
        Assert.Equal("Licensing Failure", failure.MessageTemplate.Text);
        Assert.Contains("Forbidden", failure.Exception.Message);
        // One request, so the refusal is not retried.
        Assert.Equal(1, refusing.Requests);
        // No instance file is written after the refusal.
        Assert.False(File.Exists(_container.Resolve<IKernelPathsProvider>().InstanceFilePath));
    }

    [Theory]
    [InlineData("JSMITH", "jsmith", "JSMITH")]
    [InlineData("JSMITHADMIN", "jsmith", "jsmith")]
    [InlineData("JSMITHAD-SUPPORT-TEAM-1", "jsmithad", "JSMITHAD-SUPPORT-TEA")]
    [InlineData("bob", "ALICEBROWN", "ALICEBRO")]
    [InlineData("bob", null, "bob")]
    public void KernelUserId_KeepsWindowsNameOnlyWhenItsFirstEightMatch(string kernelUserId, string userId, string expected)
    {
        // Rows, traced: an id equal to the user id ignoring case stays as given; a longer id whose
        // start differs from the user id gives the user id; the 23-character id in row three comes
        // back cut to 20 characters; a ten-letter user id comes back as its first eight; with no
        // user id the kernel id is kept.
        Assert.Equal(expected, new KernelUserIdLorlemexIdConverterRule().ConvertKernelUserId(kernelUserId, userId));
    }

    [Fact]
    public void SystemUpgrade_StillCorruptAfterTheUpdate_FailsAndRestoresMultiUserMode()
    {
        var company = new Company("CO4");
        var group = new CompanyGroup("CO4", new[] { company });
        var modes = new ModeRecorder();
        // Only the DLF factory, company context, parameters service and mode recorder carry
        // behaviour; the remaining collaborators come from Inert, and one argument is null.
        var service = new SystemInitialisationService(Inert<IFileTableInitialiser>.Make(), new CorruptDlfFactory(),
            new CompanyContext(company, group, new List<CompanyGroup> { group }), new UninitialisedParameters(), null,
            Inert<ISingleUserModeProvider>.Make(), Inert<IFileTablePathResolver>.Make(), Inert<IFileTableReaderWriter>.Make(),
            new FileSystem(), Inert<ICommandHandler<FlushAllFilesCommand>>.Make(), Inert<IFunctionRunner>.Make(),
            Inert<ICommandHandler<CheckpointForLoadedGroupCommand>>.Make(), Inert<IDataProtectionContext>.Make(),
            Inert<IPackageProvider>.Make(), modes, Inert<IAttachingDetatchingService>.Make(), Inert<IStartupInformant>.Make());

        // The exception must be exactly Exception with this message.
        Assert.Equal("System initialisation failed", Assert.Throws<Exception>(() => service.InitialiseExistingSystemsInGroup(group)).Message);
        // Single-user mode is entered first and multi-user mode restored after the failure, each
        // exactly once.
        Assert.Equal(new[] { "single", "multi" }, modes.Calls);
    }

    private sealed class ListSink : ILogEventSink
    {
        public List<LogEvent> Events { get; } = new();

        public void Emit(LogEvent logEvent) => Events.Add(logEvent);
    }

    private sealed class ModeRecorder : IChangeModeService
    {
        public List<string> Calls { get; } = new();

        public bool EnterSingleUserMode()
        {
            Calls.Add("single");
            return true;
        }

        public bool EnterMultiUserMode()
        {
            Calls.Add("multi");
            return true;
        }

        /// <summary>
        /// Throws, so a call to it would fail the test.
        /// </summary>
        public bool ToggleUserMode() => throw new NotSupportedException();
    }

    private sealed class UninitialisedParameters : IParametersService
    {
        /// <summary>
        /// Throws, so the test fails if the service reads all companies instead of the one asked
        /// for.
        /// </summary>
        public ReadOnlyDictionary<Company, CompanyParametersModel> ReadAllCompanyParameters() => throw new NotSupportedException();

        /// <summary>
        /// Every company reads as uninitialised with the Scheduler2020 package.
        /// </summary>
        public CompanyParametersModel ReadCompanyParameters(Company company) =>
            new() { CompanyId = company.CompanyId, Package = new Package(Package.PackageType.Scheduler2020), InitialisationFlag = InitFlag.Uninitialised };
    }

    private sealed class CorruptDlfFactory : IServiceFactory
    {
        /// <summary>
        /// Ignores T and always returns an IDlfService proxy; asking for any other service type
        /// throws InvalidCastException.
        /// </summary>
        public T MakeService<T>() => (T)(object)DispatchProxy.Create<IDlfService, CorruptDlf>();
    }

    /// <summary>
    /// A DLF service that reports the system corrupt and otherwise does nothing.
    /// </summary>
    public class CorruptDlf : Inert<IDlfService>
    {
        /// <summary>
        /// IsCorrupt answers true; every other call falls through to Inert's handling.
        /// </summary>
        protected override object Invoke(MethodInfo targetMethod, object[] args) =>
            targetMethod.Name == nameof(IDlfService.IsCorrupt) ? true : base.Invoke(targetMethod, args);
    }

    private sealed class RefusingHandler : HttpMessageHandler
    {
        /// <summary>
        /// Counts requests so the test can check licensing made exactly one.
        /// </summary>
        public int Requests { get; private set; }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Requests++;
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.Forbidden));
        }
    }

    private sealed class HandlerClientFactory : IHttpClientFactory
    {
        private readonly HttpMessageHandler _handler;

        public HandlerClientFactory(HttpMessageHandler handler) => _handler = handler;

        /// <summary>
        /// disposeHandler is false, so disposing a client leaves the shared handler and its request
        /// count intact.
        /// </summary>
        public HttpClient CreateClient(string name) => new(_handler, false);
    }
}
