/*
 * Builds a Unity container wired the way the program wires its file manager, then brings it up in
 * a fixed order. First come the default registrations, then the caller's optional overrides. After
 * that, company ABC's file table is written into the given home folder, the connection attaches,
 * and a context is built, registered and given its wrappers. Tests resolve services from Container
 * and use Context; Dispose disposes only the context.
 */
using Xunit;
using System.IO.Abstractions;
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.DataProtection.Events;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Kernel.FileManager.Client.Windows;
using Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;
using Lorlemex.Parameters;
using Lorlemex.Stubs.FileManager;
using Unity;

namespace Lorlemex.Tests.FileManagerClientWindows;

/// <summary>
/// The file manager as the program joins it (FileManagerContainerRegistrator, FileManagerModule,
/// FileManagerInterfaceFactory), on the managed file manager, with company ABC's file table made
/// by the initialiser (standard slots 238/239: the privacy and shorthand data file of 128-byte
/// records and its 26-byte unique-key index).
/// </summary>
internal sealed class FileManagerStack : IDisposable
{
    public const string CompanyId = "ABC";
    /// <summary>
    /// Data file and index file names for company ABC; the tests check the initialiser's table
    /// entries by these names.
    /// </summary>
    public static readonly CompanyDataFile DataFile = new(CompanyId, new DataFilename("axispsdf"));
    public static readonly CompanyIndexFile IndexFile = new(CompanyId, new IndexFilename("axispsif"));

    public IUnityContainer Container { get; } = new UnityContainer();
    public IFilemanagerContext Context { get; }

    /// <summary>
    /// register may replace registrations (as later modules do) before the file manager connects.
    /// </summary>
    public FileManagerStack(string home, Action<IUnityContainer> register = null)
    {
        new FileManagerContainerRegistrator(Container)
            .UseFileManager()
            .UseRecordManager()
            .UseFileTableInitialisation()
            .UseFileTableReader()
            .UseFileConfigurationProvider();
        // Registered after the registrator so that resolving IFileManagerDll gives the managed
        // implementation.
        Container.RegisterSingleton<IFileManagerDll, ManagedFileManagerDll>();
        Container.RegisterInstance(new LorlemexHome(home));
        // Empty parameter lists and a zero count give a system parameters model with nothing
        // configured.
        Container.RegisterInstance(new SystemParametersModel(new List<string>(), new List<string>(), 0));
        Container.RegisterInstance<IFileSystem>(new FileSystem());
        Container.RegisterInstance<IVolumeProvider>(new Volume());
        Container.RegisterInstance<ICorruptibilityStatusProvider>(new CorruptibilityStatus());
        Container.RegisterInstance<ICorruptibilitySetter>(new CorruptibilitySetter());
        Container.RegisterInstance<IDataProtectionContext>(new ClosedDataProtection());
        // Runs after the defaults so that its registrations replace them, and before anything is
        // resolved so the replacements are used throughout.
        register?.Invoke(Container);

        // The file table is written for the company before the connection attaches and before the
        // wrappers are set up.
        Container.Resolve<IFileTableInitialiser>().InitialiseFileTable(new Company(CompanyId));

        var connection = Container.Resolve<FilemanagerConnection>();
        // The constructor fails the test unless attaching returns Success.
        Assert.Equal(ErrorCodes.Success, connection.Attach("server"));
        Context = new FilemanagerContext(connection, Container.Resolve<IDataProtectionContext>(), Container.Resolve<IFileManagerDll>());
        // Registering the context lets later resolves in tests and overrides receive this same
        // instance.
        Container.RegisterInstance(Context);
        // Wrappers are set up only once the context exists, using the corruptibility setter and
        // configuration provider from the container.
        Context.InitialiseWrappers(Container.Resolve<ICorruptibilitySetter>(), Container.Resolve<IFileConfigurationProvider>());
    }

    public void Dispose() => Context.Dispose();

    /// <summary>
    /// Always reports volume "C:".
    /// </summary>
    private sealed class Volume : IVolumeProvider
    {
        public string GetVolume() => "C:";
    }

    /// <summary>
    /// Clean keeps whatever is set; StatusChanged drops every handler, so no status change is ever
    /// raised.
    /// </summary>
    private sealed class CorruptibilityStatus : ICorruptibilityStatusProvider
    {
        public byte Clean { get; set; }
        public event EventHandler<CorruptibilityStatusChangedEventArgs> StatusChanged { add { } remove { } }
    }

    /// <summary>
    /// Both calls do nothing, so marking or clearing a session as corruptible has no effect.
    /// </summary>
    private sealed class CorruptibilitySetter : ICorruptibilitySetter
    {
        public void SetCurrentSessionCorruptible() { }
        public void ClearCurrentSessionCorruptible(bool checkpoint) { }
    }

    /// <summary>
    /// Data protection that is not open: nothing is logged.
    /// </summary>
    private sealed class ClosedDataProtection : IDataProtectionContext
    {
        public byte DataProtectionFlag => 0;
        public bool IsEnhancedDataProtection => false;
        public byte ActiveStatus => 0;
        public byte SupportedStatus => 0;
        public DataProtectionStatus RollForwardDataProtectionStatus => DataProtectionStatus.Disabled;
        public DataProtectionStatus RollBackwardDataProtectionStatus => DataProtectionStatus.Disabled;
        public DataProtectionModes ActiveModes => DataProtectionModes.None;
        /// <summary>
        /// The only member here that keeps a value; every query reports protection as off, and log
        /// and request methods return false with a default DPB.
        /// </summary>
        public DataProtectionModes SuspendedModes { get; set; }
        public event EventHandler<DataProtectionModeChangedEventArgs> DataProtectionModeChanged { add { } remove { } }
        public event EventHandler<DataProtectionStatusChangedEventArgs> DataProtectionStatusChanged { add { } remove { } }
        public void Open() { }
        public bool IsOpen() => false;
        public void Close() { }
        public bool CreateLog(PFileLhdr chdr) => false;
        public bool RequestRollForwardDpb(out DPB dpb, string gid, uint logNumber) { dpb = default; return false; }
        public bool RequestRollBackwardDpb(out DPB dpb, string gid, uint logNumber) { dpb = default; return false; }
        public bool WriteLog(ref DPB dpb) => false;
        public bool IsActive() => false;
        public bool IsMode3Active() => false;
        public bool IsDataProtectionEnabled() => false;
        public bool IsRollBackwardDataProtectionActive() => false;
        public bool IsMultipleCheckpoints() => false;
        public bool IsAutomaticCheckpoints() => false;
        public void ResetToDefault() { }
        public void Clear() { }
        public void UpdateStatusForIndicator(ErrorCodes code) { }
        public void TransitionToState(DataProtectionStateBase state) { }
    }
}
