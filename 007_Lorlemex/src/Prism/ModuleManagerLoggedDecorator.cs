/*
 * Wraps another module manager. Explicit module loads are logged with their name and elapsed time,
 * and failures are logged and rethrown. Run and both events are passed straight to the wrapped
 * manager.
 */
using System;
using System.Diagnostics;
using Prism.Modularity;
using Serilog;

namespace Lorlemex.Prism
{
    /// <summary>
    /// Logs the start, duration and failure of every module load, then hands it to the module
    /// manager.
    /// </summary>
    public class ModuleManagerLoggedDecorator : IModuleManager
    {
        private readonly ILogger _logger;
        private readonly IModuleManager _moduleManager;

        public ModuleManagerLoggedDecorator(ILogger logger, IModuleManager moduleManager)
        {
            _logger = logger;
            _moduleManager = moduleManager;
        }

        public void Run()
        {
            // Not timed or logged, and modules that the wrapped manager loads during Run do not
            // pass through LoadModule here.
            _moduleManager.Run();
        }

        public void LoadModule(string moduleName)
        {
            _logger.Information("Loading module {ModuleName}", moduleName);
            // Started after the first log entry, so the elapsed time covers only the wrapped load.
            var stopwatch = Stopwatch.StartNew();
            try
            {
                _moduleManager.LoadModule(moduleName);
                _logger.Information("Loaded module {ModuleName} in {Elapsed} ms", moduleName, stopwatch.ElapsedMilliseconds);
            }
            catch (Exception e)
            {
                _logger.Error(e, "Failed to load module {ModuleName} after {Elapsed} ms", moduleName, stopwatch.ElapsedMilliseconds);
                // A bare throw keeps the original stack trace, so the caller still sees the
                // failure.
                throw;
            }
        }

        public event EventHandler<ModuleDownloadProgressChangedEventArgs> ModuleDownloadProgressChanged
        {
            // Handlers are attached to the wrapped manager's own event, so they receive whatever
            // sender that manager passes.
            add => _moduleManager.ModuleDownloadProgressChanged += value;
            remove => _moduleManager.ModuleDownloadProgressChanged -= value;
        }

        public event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted
        {
            add => _moduleManager.LoadModuleCompleted += value;
            remove => _moduleManager.LoadModuleCompleted -= value;
        }
    }
}
