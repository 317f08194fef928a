/*
 * Checks whether StartServiceCommandHandler starts the queue manager, and what happens to its
 * address file, depending on whether the service's pipe answers. In the first theory a real
 * PipeAvailabilityChecker runs over a kernel whose CreateFile and WaitNamedPipe always fail with
 * chosen errors; the handler must neither start the service nor lose the existing address file. In
 * the second, the checker reports offline and the starter either brings up a QueueManagerServer in
 * the temporary home or does nothing; Handle is expected to throw unless a fresh address file
 * appears. Each test gets its own home, which Dispose deletes after stopping any server started.
 */
using System.IO.Abstractions;
using System.Net;
using ElsaTix.PInvoke.Windows.Kernel32;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows;
using Lorlemex.Startup.Windows.Communications;
using Lorlemex.Startup.Windows.Communications.Transport;
using Lorlemex.Stubs.QueueManager;
using Xunit;

namespace Lorlemex.Tests.StartupWindows;

public class StartServiceCommandHandlerTests : IDisposable
{
    /// <summary>
    /// Ends with a separator so file names can be appended by plain concatenation, as the tests do
    /// with the address file.
    /// </summary>
    private readonly string _home = Directory.CreateTempSubdirectory("qm-start-").FullName + Path.DirectorySeparatorChar;
    /// <summary>
    /// Set only by the starter in the second theory; Dispose stops it before deleting the home, and
    /// it stays null when nothing was started.
    /// </summary>
    private QueueManagerServer _started;

    public void Dispose()
    {
        _started?.Dispose();
        Directory.Delete(_home, true);
    }

    /// <summary>
    /// One instance serves as both factory and checker, so every service type asked for reports not
    /// online.
    /// </summary>
    private sealed class Offline : IAvailablityCheckerFactory, IAvailablityChecker
    {
        public IAvailablityChecker MakeServicePipe(ServiceType serviceType) => this;
        public bool IsOnline() => false;
    }

    private sealed class Starter : ICommunicationsStarter
    {
        private readonly Action _start;
        public Starter(Action start) => _start = start;
        public void StartService(ServiceType serviceType) => _start();
    }

    /// <summary>A pipe that exists but cannot be opened: CreateFile fails with one error, WaitNamedPipe with another.</summary>
    private sealed class PipeThere : IAvailablityCheckerFactory, IKernel32
    {
        /// <summary>
        /// GetLastError hands back whichever of these was set by the last failing call, so the
        /// checker sees the CreateFile error after an open and the WaitNamedPipe error after a
        /// wait.
        /// </summary>
        private readonly uint _createError;
        private readonly uint _waitError;
        private uint _lastError;
        public PipeThere(uint createError, uint waitError) => (_createError, _waitError) = (createError, waitError);
        /// <summary>
        /// The checker gets this object as its kernel, so its pipe calls land in CreateFile and
        /// WaitNamedPipe below.
        /// </summary>
        public IAvailablityChecker MakeServicePipe(ServiceType serviceType) => new PipeAvailabilityChecker(new ServerContext(""), serviceType, this);
        public IntPtr CreateFile(string fileName, uint desiredAccess, uint shareMode, SECURITY_ATTRIBUTES securityAttributes, uint creationDisposition, uint flagsAndAttributes, uint templateFile)
        {
            _lastError = _createError;
            // -1 is the Win32 invalid handle value, so every open reads as failed.
            return (IntPtr)(-1);
        }
        public uint GetLastError() => _lastError;
        public bool WaitNamedPipe(string name, uint timeout)
        {
            _lastError = _waitError;
            return false;
        }
        public bool CloseHandle(IntPtr handle) => true;
        public bool FlushFileBuffers(IntPtr handle) => true;
        public bool ReadFile(IntPtr handle, byte[] buffer, uint numberOfBytesToRead, ref uint numberOfBytesRead, uint overlapped) => false;
        public bool WriteFile(IntPtr handle, byte[] buffer, uint numberOfBytesToWrite, ref uint numberOfBytesWritten, uint overlapped) => false;
    }

    [Theory]
    [InlineData(5u, 0u)]      // access denied
    [InlineData(231u, 121u)]  // busy, and the wait times out
    public void A_running_service_whose_pipe_cannot_be_opened_keeps_its_address_file(uint createError, uint waitError)
    {
        // The address file only has to exist beforehand; the last assertion checks that it is
        // still there after Handle.
        File.WriteAllBytes(_home + "axis947.adr", new byte[28]);
        var adrFileReader = new AdrFileReader(new FileSystem(), new LorlemexHome(_home));
        var started = false;
        // started flips to true only if the handler calls StartService.
        var handler = new StartServiceCommandHandler(new PipeThere(createError, waitError), adrFileReader, new Starter(() => started = true));

        handler.Handle(new StartServiceCommand(ServiceType.QueueManager));

        Assert.False(started);
        Assert.True(adrFileReader.Exists(ServiceType.QueueManager));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void A_service_not_answering_is_started_and_must_write_a_fresh_address_file(bool serviceWritesAddress)
    {
        // In the true row this prior file must give way to the one the started server writes, so
        // the port read back matches the live server.
        File.WriteAllBytes(_home + "axis947.adr", new byte[28]);
        var adrFileReader = new AdrFileReader(new FileSystem(), new LorlemexHome(_home));
        var handler = new StartServiceCommandHandler(new Offline(), adrFileReader, new Starter(() =>
        {
            // In the false row nothing writes an address, so Handle is expected to throw;
            // Assert.Throws passes only for exactly Exception, not a subtype.
            if (!serviceWritesAddress)
                return;
            _started = new QueueManagerServer(_home);
            _started.Start();
        }));

        // Wrapped in a delegate so the same call can either go to Assert.Throws or be run
        // directly.
        var handle = () => handler.Handle(new StartServiceCommand(ServiceType.QueueManager));

        if (!serviceWritesAddress)
        {
            Assert.Throws<Exception>(handle);
            return;
        }
        handle();
        var (ip, port) = adrFileReader.ProvideAddress(ServiceType.QueueManager);
        Assert.Equal(IPAddress.Loopback, ip);
        // The stored port is in network byte order, so its bytes are swapped before comparing: a
        // stored 0x8813 becomes 0x1388, that is 5000.
        Assert.Equal(_started.EndPoint.Port, (ushort)IPAddress.NetworkToHostOrder((short)port));
    }
}
