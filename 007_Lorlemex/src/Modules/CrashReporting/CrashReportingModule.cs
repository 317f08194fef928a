/*
 * On initialisation, hooks three exception sources: unhandled exceptions in the app domain,
 * unobserved task exceptions and unhandled exceptions on the WPF dispatcher. Every handler goes
 * through Report, which writes the exception to the Serilog logger and sends it to Application
 * Insights.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Microsoft.ApplicationInsights;
using Prism.Ioc;
using Prism.Modularity;
using Serilog;

namespace Lorlemex.Modules
{
    /// <summary>
    /// Sends unhandled exceptions of the UI thread, the process and unobserved tasks to the log
    /// and to telemetry.
    /// </summary>
    public class CrashReportingModule : IModule
    {
        private readonly ILogger _logger;
        private readonly TelemetryClient _telemetryClient;

        public CrashReportingModule(ILogger logger, TelemetryClient telemetryClient)
        {
            _logger = logger;
            _telemetryClient = telemetryClient;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            // ExceptionObject is typed as object. If it is not an Exception, the as cast gives
            // null and Report skips it.
            AppDomain.CurrentDomain.UnhandledException += (_, e) => Report(e.ExceptionObject as Exception, "Unhandled exception");
            TaskScheduler.UnobservedTaskException += (_, e) => Report(e.Exception, "Unobserved task exception");
            // The WPF Application must be resolvable from the container when modules initialise,
            // or this line throws.
            containerProvider.Resolve<Application>().DispatcherUnhandledException += OnDispatcherUnhandledException;
        }

        /// <summary>
        /// Handled is left false, so after reporting, the dispatcher exception continues to the
        /// default handling.
        /// </summary>
        private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            Report(e.Exception, "Unhandled dispatcher exception");
        }

        private void Report(Exception exception, string message)
        {
            if (exception == null)
            {
                return;
            }

            _logger.Error(exception, message);
            _telemetryClient.TrackException(exception);
            // Flush sends the buffered telemetry now instead of at the next scheduled send.
            _telemetryClient.Flush();
        }
    }
}
