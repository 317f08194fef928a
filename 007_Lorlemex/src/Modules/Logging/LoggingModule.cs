/*
 * Builds the application's Serilog logger when the module is constructed and registers that one
 * instance as ILogger, so components resolved later log through it. Events at every level go to
 * the console, a per-run text file and Application Insights traces.
 */
using System;
using System.IO.Abstractions;
using Lorlemex.Kernel.Windows.Providers;
using Microsoft.ApplicationInsights;
using Prism.Ioc;
using Prism.Modularity;
using Serilog;
using Serilog.Events;

namespace Lorlemex.Modules.Logging
{
    public class LoggingModule : IModule
    {
        private readonly ILogger _logger;

        public LoggingModule(IFileSystem fileSystem, ILogsLocationProvider logsLocationProvider, TelemetryClient telemetryClient)
        {
            var loggerConfiguration = new LoggerConfiguration();
            loggerConfiguration.MinimumLevel.Verbose();
            loggerConfiguration.WriteTo.Console(LogEventLevel.Verbose);
            var logsDirectory = logsLocationProvider.GetCSharpLogDirectory();
            if (!fileSystem.Directory.Exists(logsDirectory))
                fileSystem.Directory.CreateDirectory(logsDirectory);
            // Joined by plain concatenation, so the directory string must already end in a path
            // separator.
            var logFilePath = logsDirectory + MakeLogFileName();
            loggerConfiguration.WriteTo.File(logFilePath   , LogEventLevel.Verbose, "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}");
            loggerConfiguration.WriteTo.ApplicationInsights(telemetryClient, TelemetryConverter.Traces);
            _logger = loggerConfiguration.CreateLogger();
        }

        private string MakeLogFileName()
        {
            // The name is per user and per second, e.g. Log-<user>-<yyyyMMddTHHmmss>.txt, so two
            // starts by one user within the same second get the same path.
            return "Log-" + Environment.UserName.Trim() + "-" + DateTime.Now.ToString("yyyyMMddTHHmmss") + ".txt";
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterInstance(typeof(ILogger), _logger);
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
