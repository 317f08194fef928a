/*
 * Wraps one service: read its name, status and start type, start it, and wait for a status with or
 * without a timeout.
 */
using System.ServiceProcess;

namespace System.Abstractions
{
    public interface IServiceController : IDisposable
    {

        string ServiceName { get; }
        ServiceControllerStatus Status { get; }
        ServiceStartMode StartType { get; }

        void WaitForStatus(ServiceControllerStatus desiredStatus);
        void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout);

        void Start();
    }
}
