/*
 * Starts a service's installed Windows service through an abstraction over the service controller
 * and reports the outcome. It looks the service up by its fixed service name among all installed
 * services. It returns early when the service is missing, already running or disabled. Otherwise
 * it starts the service and waits up to ten seconds for the Running status.
 */
using System;
using System.Abstractions;
using System.Linq;
using System.ServiceProcess;
using Lorlemex.Startup.Windows.Communications.ExtensionMethods;

namespace Lorlemex.Startup.Windows.Communications.Transport
{
    public enum WindowsServiceStartResult
    {
        NotInstalled,
        Disabled,
        AlreadyRunning,
        Started,
        FailedToStart
    }

    public interface IWindowsServiceStarter
    {
        WindowsServiceStartResult StartService(ServiceType serviceType);
    }

    public class WindowsServiceStarter : IWindowsServiceStarter
    {
        private readonly IServiceProcess _serviceProcess;

        public WindowsServiceStarter(IServiceProcess serviceProcess)
        {
            _serviceProcess = serviceProcess;
        }

        public WindowsServiceStartResult StartService(ServiceType serviceType)
        {
            var serviceName = serviceType.WindowsServiceName();

            // Matching is an exact, case-sensitive string comparison on ServiceName. The found
            // controller is disposed when the method returns, on every path.
            using var lorlemexService = _serviceProcess.ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == serviceName);
            {
                if (lorlemexService is null)
                {
                    return WindowsServiceStartResult.NotInstalled;
                }

                if (ServiceIsAlreadyRunning(lorlemexService))
                {
                    return WindowsServiceStartResult.AlreadyRunning;
                }

                // The running check comes first, so a running service reports AlreadyRunning even
                // if its start type is Disabled.
                if (ServiceIsDisabled(lorlemexService))
                {
                    return WindowsServiceStartResult.Disabled;
                }

                StartServiceAndWaitSeconds(lorlemexService, 10);

                // Started is reported only when the status read after the wait is Running.
                // Anything else, including a start still pending after ten seconds, is
                // FailedToStart.
                return ServiceIsAlreadyRunning(lorlemexService)
                    ? WindowsServiceStartResult.Started
                    : WindowsServiceStartResult.FailedToStart;
            }
        }

        private bool ServiceIsAlreadyRunning(IServiceController serviceController)
        {
            return serviceController.Status is ServiceControllerStatus.Running;
        }

        private bool ServiceIsDisabled(IServiceController serviceController)
        {
            return serviceController.StartType is ServiceStartMode.Disabled;
        }

        private void StartServiceAndWaitSeconds(IServiceController serviceController, double waitSeconds)
        {
            serviceController.Start();
            // WaitForStatus throws System.ServiceProcess.TimeoutException when Running is not
            // reached in time; it is caught here so the caller's status read returns FailedToStart.
            try
            {
                serviceController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(waitSeconds));
            }
            catch (System.ServiceProcess.TimeoutException)
            {
            }
        }
    }
}
