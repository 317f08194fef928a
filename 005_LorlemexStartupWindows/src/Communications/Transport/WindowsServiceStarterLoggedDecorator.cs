/*
 * Wraps a Windows service starter so each start request logs the service type before the call and
 * the returned WindowsServiceStartResult after it, both at Debug level. The result is returned
 * unchanged. An exception from the wrapped starter skips the second entry.
 */
using System.ServiceProcess;
using Lorlemex.Startup.Windows.Communications.ExtensionMethods;

namespace Lorlemex.Startup.Windows.Communications.Transport
{
    public class WindowsServiceStarterLoggedDecorator : IWindowsServiceStarter
    {
        private readonly Serilog.ILogger _logger;
        private readonly IWindowsServiceStarter _decorated;

        public WindowsServiceStarterLoggedDecorator(Serilog.ILogger logger, IWindowsServiceStarter decorated)
        {
            _logger = logger;
            _decorated = decorated;
        }
        public WindowsServiceStartResult StartService(ServiceType serviceType)
        {
            _logger.Debug($@"Starting local service {serviceType}");

            var result = _decorated.StartService(serviceType);

            _logger.Debug($@"Local service start result: {result}");

            return result;
        }
    }
}
