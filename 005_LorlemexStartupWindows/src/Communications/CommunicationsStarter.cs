/*
 * Starts a back-end service by first asking the Windows service starter. It falls back to
 * launching the service's executable as a local process only if that starter reports neither
 * Started nor AlreadyRunning. A NotInstalled, Disabled or FailedToStart service result therefore
 * leads to a process launch. An exception is thrown only when that launch also fails.
 */
using System;
using Lorlemex.Kernel;
using Lorlemex.Startup.Windows.Communications.ExtensionMethods;

namespace Lorlemex.Startup.Windows.Communications
{
    /// <summary>
    /// The numeric values are cast to ushort elsewhere to build adr file and pipe names, so
    /// changing a value changes those names.
    /// </summary>
    public enum ServiceType
    {
        QueueManager = 947,
        FileManager = 948
    }

    public interface ICommunicationsStarter
    {
        void StartService(ServiceType serviceType);
    }
}

namespace Lorlemex.Startup.Windows.Communications.Transport
{
    public class CommunicationsStarter : ICommunicationsStarter
    {
        private readonly Transport.IWindowsServiceStarter _serviceStarter;
        private readonly Transport.ILocalProcessStarter _processStarter;

        public CommunicationsStarter(
            Transport.IWindowsServiceStarter serviceStarter,
            Transport.ILocalProcessStarter localProcessStarter)
        {
            _serviceStarter = serviceStarter;
            _processStarter = localProcessStarter;
        }

        public void StartService(ServiceType serviceType)
        {
            var serviceStartResult = _serviceStarter.StartService(serviceType);
            
            if (serviceStartResult == Transport.WindowsServiceStartResult.Started ||
                serviceStartResult == Transport.WindowsServiceStartResult.AlreadyRunning)
            {
                return;
            }

            var localStartResult = _processStarter.StartLocalProcess(serviceType);

            if (localStartResult is Transport.LocalProcessResult.FailedToStart) // Lorlemex not installed
            {
                throw new Exception($"Could not start Lorlemex {serviceType} service.");
            }
        }
    }
}
