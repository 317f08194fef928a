/*
 * Starts a service's executable as a local process from the home directory, unless a process with
 * the same executable file name is already running. It reports the outcome as AlreadyRunning,
 * Started or FailedToStart. A start succeeds when WaitForInputIdle returns true after launch. A
 * decorator wraps the starter to log the request and a Debug or Error entry for each outcome.
 */
using System.Abstractions;
using System.Diagnostics;
using System.IO.Abstractions;
using System.Linq;
using System.ServiceProcess;
using Lorlemex.Kernel;
using Lorlemex.Startup.Windows.Communications.ExtensionMethods;

namespace Lorlemex.Startup.Windows.Communications.Transport
{
    /// <summary>
    /// AlreadyRunning and Started both let CommunicationsStarter return normally; only
    /// FailedToStart makes it throw.
    /// </summary>
    public enum LocalProcessResult
    {
        AlreadyRunning,
        Started,
        FailedToStart
    }

    public interface ILocalProcessStarter
    {
        LocalProcessResult StartLocalProcess(ServiceType serviceType);
    }

    public class LocalProcessStarter : ILocalProcessStarter
    {
        private readonly LorlemexHome _lorlemexHome;
        private readonly IDiagnostics _diagnostics;
        private readonly IFileSystem _filesystem;

        public LocalProcessStarter(IDiagnostics diagnostics, IFileSystem fileSystem, LorlemexHome lorlemexHome)
        {
            _diagnostics = diagnostics;
            _filesystem = fileSystem;
            _lorlemexHome = lorlemexHome;
        }
        public LocalProcessResult StartLocalProcess(ServiceType serviceType)
        {
            var exeFilename = serviceType.WindowsProcessName();
            
            if (ProcessIsAlreadyRunning(exeFilename))
            {
                return LocalProcessResult.AlreadyRunning;
            }

            if (StartProcessAndWaitForIdle(exeFilename) is false)
            {
                return LocalProcessResult.FailedToStart;
            }

            return LocalProcessResult.Started;
        }

        /// <summary>
        /// Looks up processes by name without extension, e.g. "axisqm64" for "axisqm64.exe". It
        /// then requires an exact, case-sensitive ordinal match between the main module's file name
        /// and the full executable name. A same-named process from another path with a different
        /// file name therefore does not count.
        /// </summary>
        private bool ProcessIsAlreadyRunning(string processName)
        {
            // MainModule may throw for processes this one cannot inspect, such as those belonging
            // to other users.
            // Process names carry no extension, so the lookup uses the name without it.
            return _diagnostics.Process.GetProcessesByName(_filesystem.Path.GetFileNameWithoutExtension(processName))
                .FirstOrDefault(p => string.CompareOrdinal(_filesystem.Path.GetFileName(p.MainModule!.FileName), processName) == 0) != null;
        }

        private bool StartProcessAndWaitForIdle(string processName)
        {
            using var process = MakeProcess(processName);
            
            process.Start();

            // Waits with no timeout, so a process that never becomes idle blocks this call; the
            // returned bool becomes the success result.
            return process.WaitForInputIdle();
        }

        private IProcess MakeProcess(string processName)
        {
            var process = _diagnostics.Process.Make();
            // UseShellExecute is true, so the executable is launched through the Windows shell.
            // The path is the home path, a backslash and the executable name.
            process.StartInfo = new ProcessStartInfo
            {
                FileName = _lorlemexHome.Path + "\\" + processName, 
                UseShellExecute = true
            };

            return process;
        }
    }

    public class LocalProcessStarterLoggedDecorator : ILocalProcessStarter
    {
        private readonly Serilog.ILogger _logger;
        private readonly ILocalProcessStarter _decorated;

        public LocalProcessStarterLoggedDecorator(Serilog.ILogger logger, ILocalProcessStarter localProcessStarter)
        {
            _logger = logger;
            _decorated = localProcessStarter;
        }
        public LocalProcessResult StartLocalProcess(ServiceType serviceType)
        {
            _logger.Debug($@"Starting local process for service {serviceType}");

            var result = _decorated.StartLocalProcess(serviceType);

            // Only FailedToStart is logged at Error level; the result is returned unchanged in
            // every case.
            switch (result)
            {
                case LocalProcessResult.Started:
                    _logger.Debug("Local process started successfully");
                    break;

                case LocalProcessResult.AlreadyRunning:
                    _logger.Debug("Local process was already running");
                    break;

                case LocalProcessResult.FailedToStart:
                    _logger.Error("Failed to start local process");
                    break;
            }
            return result;
        }
    }
}
