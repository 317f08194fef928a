/*
 * Builds a file-manager stack in a fresh temporary folder, registers roll-back data protection for
 * one company into its Unity container, and checks that checkpoints are numbered from the data
 * label file. Register supplies fixed company, user and parameter objects, the service-layer
 * factory with the DLF service, and the data-protection types, with the context registered as a
 * singleton. The test seeds the data label file, opens protection and handles two checkpoint
 * commands. It then reads the count back three ways: the last checkpoint's details, the roll-back
 * log header and the DLF service.
 */
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using Lorlemex.Common;
using Lorlemex.Kernel;
using Lorlemex.Kernel.DataProtection;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.Providers;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Lorlemex.Tests.FileManagerClientWindows;
using Unity;
using Unity.Resolution;
using Xunit;

namespace Lorlemex.Tests.DataProtection;

/// <summary>
/// Roll-back data protection for group ABC as the data protection module registers it, on the
/// managed file manager, with the data label file's checkpoint counter read through the service
/// layer.
/// </summary>
public class CheckpointTests : IDisposable
{
    /// <summary>
    /// Fixing the size at 128 bytes makes a default instance a 128-byte record of zeros, although
    /// only one byte is declared as a field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    private struct DataLabelRecord
    {
        private byte _first;
    }

    /// <summary>
    /// A new GUID for each test class instance gives every test its own folder, and the path is
    /// handed to the stack with its trailing separator kept.
    /// </summary>
    private readonly string _home = Path.Combine(Path.GetTempPath(), "dp-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

    public CheckpointTests() => Directory.CreateDirectory(_home);

    /// <summary>
    /// Deleting recursively removes every file the stack wrote under the folder along with it.
    /// </summary>
    public void Dispose() => Directory.Delete(_home, true);

    /// <summary>
    /// This is handed to FileManagerStack as its registration step. The plain instances registered
    /// first are what the data-protection types receive when the container resolves them.
    /// </summary>
    private static void Register(IUnityContainer container)
    {
        var company = new Company(FileManagerStack.CompanyId);
        var group = new CompanyGroup(FileManagerStack.CompanyId, new[] { company });
        container.RegisterInstance(new CompanyContext(company, group, new List<CompanyGroup> { group }));
        container.RegisterInstance(new UserContext(new UserModel("OPERATOR", "", "", false, false, false, false, false, false, false, false), "OPERATOR"));
        // This turns roll-back protection on, which the assertion straight after Open depends on.
        container.RegisterInstance<ICompanyParametersProvider>(new Parameters(new CompanyParametersModel
        {
            DataProtectionFlag = 2, IsRollBackwardDataProtection = true, DataProtectionDrive2 = 'C'
        }));
        container.RegisterInstance<IDataProtectionRefreshSignal>(new RefreshSignal());
        container.RegisterInstance<IDateTimeProvider>(new Clock());
        // Automatic checkpoint commands go to a handler that ignores them, so the checkpoints
        // counted are the ones the test handles itself.
        container.RegisterInstance<ICommandHandler<AutoCheckpointCommand>>(new NoAutoCheckpoint());
        // This registers the service factory that is resolved near the end of the test and the DLF
        // service it makes.
        new ServiceLayerContainerRegistrator(container).UseServiceFactory().UseDlfService();

        // Each call of the registered Func resolves a new closed state, with the given context
        // overriding the container's IDataProtectionContext, so the state refers to the context
        // that asked for it.
        container.RegisterFactory<Func<IDataProtectionContext, DataProtectionStateBase>>(c =>
            new Func<IDataProtectionContext, DataProtectionStateBase>(context =>
                c.Resolve<DataProtectionClosedState>(new DependencyOverride<IDataProtectionContext>(context))));
        container.RegisterType<IOpenDataProtectionStrategy, OpenDataProtectionStrategy>();
        container.RegisterType<IDataProtectionStateFactory, StateFactory>();
        // As a singleton, the context opened in the test is the instance returned by every later
        // resolution of IDataProtectionContext in this container.
        container.RegisterSingleton<IDataProtectionContext, DataProtectionContext>();
        container.RegisterType<IDataProtectionService, DataProtectionService>();
        container.RegisterType<IRollBackwardCheckpointNumberingStrategy, MultiCheckpointRollBackwardCheckpointNumberingStrategy>();
        container.RegisterType<ICommandHandler<CreateRollbackwardLogFileCommand>, CreateLogFileCommandHandler>();
        container.RegisterType<ICommandHandler<TakeCheckpointCommand>, TakeCheckpointCommandHandler>();
        container.RegisterType<ICommandHandler<CheckpointForLoadedGroupCommand>, CheckpointForLoadedGroupCommandHandler>();
    }

    [Fact]
    public void A_checkpoint_is_taken_and_numbered_from_the_data_label_file()
    {
        using var stack = new FileManagerStack(_home, Register);
        var dataLabelFile = new CompanyDataFile(FileManagerStack.CompanyId, new DataFilename("datalbl"));
        // The record manager is disposed before protection opens. Records 0 and 4 are written
        // blank, so the data label file exists with zeroed content.
        using (var records = stack.Container.Resolve<IRecordManager>())
        {
            var blank = new DataLabelRecord();
            Assert.True(records.WriteRecord(dataLabelFile, 0, ref blank));
            Assert.True(records.WriteRecord(dataLabelFile, 4, ref blank));
        }

        var dataProtection = stack.Container.Resolve<IDataProtectionContext>();
        dataProtection.Open();
        Assert.True(dataProtection.IsRollBackwardDataProtectionActive());

        // The two commands take two checkpoints for the loaded group, and the second one's comment
        // is expected as the last checkpoint's details.
        var checkpoint = stack.Container.Resolve<ICommandHandler<CheckpointForLoadedGroupCommand>>();
        checkpoint.Handle(new CheckpointForLoadedGroupCommand("first"));
        checkpoint.Handle(new CheckpointForLoadedGroupCommand("second"));

        var service = stack.Container.Resolve<IDataProtectionService>();
        var details = service.ReadLastRollBackwardCheckpointDetails();
        Assert.Equal("second", details.Comment);
        Assert.Equal("OPERATOR", details.OperatorName);
        // The clock reports real time, so only the date part can be compared.
        Assert.Equal(DateTime.Now.Date, details.DateTime.Date);
        // After two checkpoints from a zeroed data label file, the header of roll-back log 0 and
        // the DLF counter must both read 2.
        Assert.Equal(2u, service.ReadRollBackwardLog(0).Value.LogHeader.hdr.CheckpointNumber);
        using var dlf = stack.Container.Resolve<IServiceFactory>().MakeService<IDlfService>();
        Assert.Equal(2u, dlf.ReadCheckpointNumber(new Company(FileManagerStack.CompanyId)));
    }

    private sealed class Parameters : ICompanyParametersProvider
    {
        private readonly CompanyParametersModel _parameters;
        public Parameters(CompanyParametersModel parameters) => _parameters = parameters;
        /// <summary>
        /// This answers for any company with the one model passed in. GetDictionary throws, so any
        /// code path that needs it fails the test.
        /// </summary>
        public bool CanProvide(Company companyId) => true;
        public CompanyParametersModel LoadedParameters => _parameters;
        public CompanyParametersModel LoadedCompanyGroupParameters => _parameters;
        public CompanyParametersModel GetParameters(Company companyId) => _parameters;
        public ReadOnlyDictionary<Company, CompanyParametersModel> GetDictionary() => throw new NotSupportedException();
    }

    /// <summary>
    /// Only the registration is remembered. The event accessors drop every handler, so SignalRaised
    /// never reaches a subscriber.
    /// </summary>
    private sealed class RefreshSignal : IDataProtectionRefreshSignal
    {
        private bool _registered;
        public bool IsRegisteredForSignals() => _registered;
        public void RegisterForSignals() => _registered = true;
        public event EventHandler SignalRaised { add { } remove { } }
    }

    private sealed class Clock : IDateTimeProvider
    {
        public DateTime Now => DateTime.Now;
    }

    private sealed class NoAutoCheckpoint : ICommandHandler<AutoCheckpointCommand>
    {
        public void Handle(AutoCheckpointCommand command) { }
    }

    /// <summary>
    /// This makes open and closed states the same way as the Func registered in Register,
    /// overriding the context with the caller's.
    /// </summary>
    private sealed class StateFactory : IDataProtectionStateFactory
    {
        private readonly IUnityContainer _container;
        public StateFactory(IUnityContainer container) => _container = container;
        public DataProtectionStateBase MakeOpenState(IDataProtectionContext context) =>
            _container.Resolve<DataProtectionOpenState>(new DependencyOverride<IDataProtectionContext>(context));
        public DataProtectionStateBase MakeClosedState(IDataProtectionContext context) =>
            _container.Resolve<DataProtectionClosedState>(new DependencyOverride<IDataProtectionContext>(context));
    }
}
