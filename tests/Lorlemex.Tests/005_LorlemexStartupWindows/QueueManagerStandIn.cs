using System.Abstractions;
using System.IO.Abstractions;
using System.Reflection;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.Windows;
using Lorlemex.Parameters;
using Lorlemex.Startup.Windows.Communications;
using Lorlemex.Startup.Windows.Communications.Transport;
using Lorlemex.Startup.Windows.QueueManager;
using Lorlemex.Stubs.QueueManager;
using Serilog.Core;

namespace Lorlemex.Tests.StartupWindows;

/// <summary>
/// Starts the queue-manager stand-in on 127.0.0.1 in a temporary home folder and connects to it the
/// way the program does: QueueManagerConnector, ConnectionFactory, ServiceConnectionFactory reading
/// the .adr file, TransportConnectionFactory and WinsockConnection.
/// </summary>
public sealed class QueueManagerStandIn : IDisposable
{
    public QueueManagerStandIn()
    {
        Home = Directory.CreateTempSubdirectory("qm-").FullName + Path.DirectorySeparatorChar;
        Server = new QueueManagerServer(Home);
        Server.Start();
    }

    public string Home { get; }
    public QueueManagerServer Server { get; }

    public static readonly CompanyGroup Group = new("ABC", new[] { new Company("ABC") });
    public static readonly CompanyContext CompanyContext = new(new Company("ABC"), Group, new List<CompanyGroup> { Group });

    public AdrFileReader AdrFileReader => new(new FileSystem(), new LorlemexHome(Home));

    public IQueueManagerConnection Connect()
    {
        var transport = new TransportConnectionFactory(Logger.None, null, new ThreadingBase());
        var services = new ServiceConnectionFactory(transport, AdrFileReader, Logger.None);
        var connector = new QueueManagerConnector(new ConnectionFactory(services, Logger.None), CompanyContext,
            new FunctionDetails("Tests", "", 0, 'R', "ABC", 0, "", 0, ""));
        return connector.Connect();
    }

    public void Dispose()
    {
        Server.Dispose();
        Directory.Delete(Home, true);
    }
}

/// <summary>
/// An implementation of any interface whose members do nothing and return default values.
/// </summary>
public class Inert<T> : DispatchProxy where T : class
{
    public static T Make() => Create<T, Inert<T>>();

    protected override object Invoke(MethodInfo targetMethod, object[] args)
    {
        var type = targetMethod.ReturnType;
        return type != typeof(void) && type.IsValueType ? Activator.CreateInstance(type) : null;
    }
}
