using System.IO.Abstractions;
using System.Net;
using Lorlemex.Kernel;
using Lorlemex.Startup.Windows.Communications;
using Lorlemex.Startup.Windows.Communications.Transport;
using Lorlemex.Stubs.QueueManager;
using Xunit;

namespace Lorlemex.Tests.StartupWindows;

public class StartServiceCommandHandlerTests : IDisposable
{
    /// <summary>
    /// Ends with a separator because file paths below are built by concatenation.
    /// </summary>
    private readonly string _home = Directory.CreateTempSubdirectory("qm-start-").FullName + Path.DirectorySeparatorChar;
    private QueueManagerServer _started;

    public void Dispose()
    {
        _started?.Dispose();
        Directory.Delete(_home, true);
    }

    private sealed class Offline : IAvailablityCheckerFactory, IAvailablityChecker
    {
        public IAvailablityChecker MakeServicePipe(ServiceType serviceType) => this;
        /// <summary>
        /// Always offline, so the handler always takes the start path.
        /// </summary>
        public bool IsOnline() => false;
    }

    private sealed class Starter : ICommunicationsStarter
    {
        private readonly Action _start;
        public Starter(Action start) => _start = start;
        public void StartService(ServiceType serviceType) => _start();
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void A_service_not_answering_is_started_and_must_write_a_fresh_address_file(bool serviceWritesAddress)
    {
        // An address file is already present, so the handler passes only when the started service
        // writes a new one.
        File.WriteAllBytes(_home + "axis947.adr", new byte[28]);
        var adrFileReader = new AdrFileReader(new FileSystem(), new LorlemexHome(_home));
        var handler = new StartServiceCommandHandler(new Offline(), adrFileReader, new Starter(() =>
        {
            if (!serviceWritesAddress)
                return;
            _started = new QueueManagerServer(_home);
            _started.Start();
        }));

        var handle = () => handler.Handle(new StartServiceCommand(ServiceType.QueueManager));

        if (!serviceWritesAddress)
        {
            // Assert.Throws matches the exact type, so the handler must throw plain Exception when
            // no fresh address appears.
            Assert.Throws<Exception>(handle);
            return;
        }
        handle();
        var (ip, port) = adrFileReader.ProvideAddress(ServiceType.QueueManager);
        Assert.Equal(IPAddress.Loopback, ip);
        // The result is cast back to ushort, so ports above 32767 survive the round trip through
        // short.
        Assert.Equal(_started.EndPoint.Port, (ushort)IPAddress.NetworkToHostOrder((short)port));
    }
}
