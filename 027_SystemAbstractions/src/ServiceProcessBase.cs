/*
 * Wraps Windows service control. ServiceProcessBase exposes a factory whose GetServices lists the
 * installed services and wraps each ServiceController in a ServiceControllerBase. That wrapper
 * forwards the name, status, start type, waiting, starting and disposal to the controller it
 * holds.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;

namespace System.Abstractions
{
    public class ServiceProcessBase : IServiceProcess
    {
        public IServiceControllerFactory ServiceController { get; } = new ServiceControllerFactoryBase();
    }

    public class ServiceControllerFactoryBase : IServiceControllerFactory
    {
        public IEnumerable<IServiceController> GetServices()
        {
            // ToList wraps every controller when the method is called, so enumerating the result
            // again yields the same wrapper objects instead of querying the service list anew.
            return ServiceController.GetServices().Select(s => (IServiceController)new ServiceControllerBase(s)).ToList();
        }
    }

    public class ServiceControllerBase : IServiceController
    {
        /// <summary>
        /// The controller belongs to this wrapper, and Dispose on the wrapper disposes it.
        /// </summary>
        private readonly ServiceController _controller;

        public ServiceControllerBase(ServiceController controller)
        {
            _controller = controller;
        }

        public string ServiceName => _controller.ServiceName;
        public ServiceControllerStatus Status => _controller.Status;
        public ServiceStartMode StartType => _controller.StartType;

        public void WaitForStatus(ServiceControllerStatus desiredStatus) => _controller.WaitForStatus(desiredStatus);
        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout) => _controller.WaitForStatus(desiredStatus, timeout);
        public void Start() => _controller.Start();
        public void Dispose() => _controller.Dispose();
    }
}
