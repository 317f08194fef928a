/*
 * Checks that LocalProcessStarter starts the queue manager program only when no process of that
 * name is found. One fake object plays the diagnostics root, the process factory, the process and
 * its main module. The process the starter makes is therefore the same object whose Started flag
 * the test reads.
 */
using System.Abstractions;
using System.Diagnostics;
using System.IO.Abstractions;
using Lorlemex.Kernel;
using Lorlemex.Startup.Windows.Communications;
using Lorlemex.Startup.Windows.Communications.Transport;
using Xunit;

namespace Lorlemex.Tests.StartupWindows;

public class LocalProcessStarterTests
{
    /// <summary>Processes are looked up the way Windows names them: without the extension.</summary>
    private sealed class FakeProcesses : IDiagnostics, IProcessFactory, IProcess, IProcessModule
    {
        /// <summary>
        /// QueueManagerRunning decides whether the name lookup finds a copy, and Start sets Started
        /// so the test can see a launch.
        /// </summary>
        public bool QueueManagerRunning, Started;
        public IProcessFactory Process => this;
        public IProcess Make() => this;
        public IEnumerable<IProcess> GetProcessesByName(string processName) =>
            QueueManagerRunning && processName == "axisqm64" ? new IProcess[] { this } : Array.Empty<IProcess>();
        public IProcessModule MainModule => this;
        public ProcessStartInfo StartInfo { get; set; }
        public bool Start() => Started = true;
        public bool WaitForInputIdle() => true;
        public void WaitForExit() { }
        public void WaitForExit(int milliseconds) { }
        public void Dispose() { }
        public string ModuleName => "axisqm64.exe";
        public string FileName => "/lorlemex/axisqm64.exe";
        public IntPtr BaseAddress => IntPtr.Zero;
        public int ModuleMemorySize => 0;
        public IntPtr EntryPointAddress => IntPtr.Zero;
        public FileVersionInfo FileVersionInfo => null;
    }

    [Theory]
    [InlineData(true, LocalProcessResult.AlreadyRunning, false)]
    [InlineData(false, LocalProcessResult.Started, true)]
    public void The_queue_manager_program_is_started_only_when_no_copy_runs(bool running, LocalProcessResult expected, bool started)
    {
        var processes = new FakeProcesses { QueueManagerRunning = running };
        var starter = new LocalProcessStarter(processes, new FileSystem(), new LorlemexHome("/lorlemex"));

        // A copy that is already running gives AlreadyRunning with no start. Otherwise Start is
        // called and Started is the result.
        Assert.Equal(expected, starter.StartLocalProcess(ServiceType.QueueManager));
        Assert.Equal(started, processes.Started);
    }
}
