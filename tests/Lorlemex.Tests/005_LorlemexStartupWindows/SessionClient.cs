/*
 * Builds the session side of one simulated program: a queue-manager connection to the test server,
 * a session connection over user and licence queues sized from one set of system parameters, and a
 * SessionEstablisher that gets its session services from a Unity container. SharedFiles holds the
 * state these programs have in common: one in-memory table of USER records, locked on every
 * access, plus a DLF service that does nothing. Clients given the same SharedFiles read and write
 * the same records.
 */
using System.Collections.ObjectModel;
using ElsaTix.PInvoke.Windows.Abstractions;
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client;
using Lorlemex.Kernel.SessionManager.Client.Windows;
using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences;
using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers;
using Lorlemex.Kernel.Windows;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Entities.Kernel;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Lorlemex.Startup.Windows.SessionManager;
using Unity;

namespace Lorlemex.Tests.StartupWindows;

/// <summary>
/// One running program's session side: its own queue-manager connection and session tables, the
/// session services built through SessionServiceFactory, and the USER file all programs share.
/// </summary>
public sealed class SessionClient : IDisposable
{
    /// <summary>
    /// userLimit is the licence limit returned for any package. sessions sets the session count,
    /// and stations sets AccountsUserLimit, in the parameters the queues are sized from.
    /// </summary>
    public SessionClient(QueueManagerStandIn standIn, SharedFiles files, uint userLimit = 5, ushort sessions = 100, byte stations = 5)
    {
        Files = files;
        Queue = standIn.Connect();
        // 100 sessions make the AXISuser table longer than one frame.
        var parameters = new SystemParametersModel(new List<string>(), new List<string>(), 2000) { Sessions = sessions, AccountsUserLimit = stations };
        Connection = new SessionConnection(Queue,
            new UserQueueFactory(Queue, parameters, new UserQueueMessageLengthCalculator()).Make(),
            new LicenceQueueFactory(Queue, parameters, new LicenceQueueMessageLengthCalculator()).Make());

        // The container given to SessionServiceFactory holds this client's session connection and
        // fixed answers for remote desktop, company parameters and the user limit.
        var container = new UnityContainer();
        container.RegisterInstance<ISessionConnection>(Connection);
        container.RegisterType<ISessionService, SessionService>();
        container.RegisterInstance<IRemoteDesktopServices>(new NoRemoteDesktop());
        container.RegisterInstance<ICompanyParametersProvider>(new AccountsCompany());
        container.RegisterInstance<ISystemUserLimitProvider>(new UserLimit(userLimit));

        // The version helper and the data-protection context are inert proxies whose members do
        // nothing and return defaults.
        Establisher = new SessionEstablisher(Connection, files, new SessionServiceFactory(container),
            QueueManagerStandIn.CompanyContext, parameters, new TerminalServices(Inert<IVersionHelper>.Make()),
            new FunctionDetails("Tests", "", 0, 'R', "ABC", 0, "", 0, ""), Inert<IDataProtectionContext>.Make());
    }

    public SharedFiles Files { get; }
    public IQueueManagerConnection Queue { get; }
    public SessionConnection Connection { get; }
    public SessionEstablisher Establisher { get; }

    /// <summary>
    /// Only the queue connection is disposed, and the shared files outlive the client.
    /// </summary>
    public void Dispose() => Queue.Dispose();

    private sealed class NoRemoteDesktop : IRemoteDesktopServices
    {
        public string ClientName => "";
    }

    private sealed class UserLimit : ISystemUserLimitProvider
    {
        private readonly uint _limit;
        public UserLimit(uint limit) => _limit = limit;
        public uint GetPackageUserLimit(Package package) => _limit;
    }

    private sealed class AccountsCompany : ICompanyParametersProvider
    {
        private readonly CompanyParametersModel _parameters = new() { CompanyId = "ABC", Package = new Package("ACC") };
        /// <summary>
        /// Only company ABC can be provided, although GetParameters returns the same model for any
        /// company.
        /// </summary>
        public bool CanProvide(Company companyId) => companyId.CompanyId == "ABC";
        public CompanyParametersModel LoadedParameters => _parameters;
        public CompanyParametersModel LoadedCompanyGroupParameters => _parameters;
        public CompanyParametersModel GetParameters(Company companyId) => _parameters;
        public ReadOnlyDictionary<Company, CompanyParametersModel> GetDictionary() =>
            new(new Dictionary<Company, CompanyParametersModel> { { new Company("ABC"), _parameters } });
    }
}

/// <summary>
/// The USER session records every program shares, kept in memory, and a data label file that
/// reports no failure.
/// </summary>
public sealed class SharedFiles : IServiceFactory, IUserService
{
    private readonly Dictionary<ushort, TXK_USER0Model> _records = new();
    private readonly IDlfService _dlf = Inert<IDlfService>.Make();

    /// <summary>
    /// Requests for IUserService return this object. Any other T is cast from the inert DLF proxy,
    /// so it must be a type that proxy can be cast to.
    /// </summary>
    public T MakeService<T>() => typeof(T) == typeof(IUserService) ? (T)(object)this : (T)_dlf;

    /// <summary>
    /// A session that was never written, or was cleared by Zero, reads as a new model holding a
    /// default TXK_USER0 for that number.
    /// </summary>
    public TXK_USER0Model Read(ushort sessionNumber)
    {
        // Every access locks the dictionary, so concurrent callers do not interleave on it.
        lock (_records)
            return _records.TryGetValue(sessionNumber, out var record) ? record : new TXK_USER0Model(sessionNumber, default(TXK_USER0));
    }

    /// <summary>
    /// No record lock exists here, so ReadLock and WriteUnlock behave as plain Read and Write.
    /// </summary>
    public TXK_USER0Model ReadLock(ushort sessionNumber) => Read(sessionNumber);

    public bool Write(ushort sessionNumber, TXK_USER0Model model)
    {
        lock (_records)
            _records[sessionNumber] = model;
        return true;
    }

    public bool WriteUnlock(ushort sessionNumber, TXK_USER0Model model) => Write(sessionNumber, model);

    public void Zero(ushort sessionNumber)
    {
        lock (_records)
            _records.Remove(sessionNumber);
    }

    public void SetCorruptible(ushort sessionNumber, bool corruptible) { }

    /// <summary>
    /// Reads the record, or a blank one, sets Cid and stores it back. This also creates the entry
    /// for a session that was never written.
    /// </summary>
    public void SetCompany(ushort sessionNumber, string companyId)
    {
        var record = Read(sessionNumber);
        record.Cid = companyId;
        Write(sessionNumber, record);
    }

    /// <summary>
    /// Reports no failed sessions for any limit or group.
    /// </summary>
    public IEnumerable<TXK_USER0Model> ReadFailedSessions(ushort sessionLimit, CompanyGroup companyGroup) => Array.Empty<TXK_USER0Model>();

    public void Dispose() { }
}
