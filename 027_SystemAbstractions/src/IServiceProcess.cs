using System.Collections.Generic;
using System.ServiceProcess;

namespace System.Abstractions
{
    /// <summary>
    /// Groups service access under the same shape as the System.ServiceProcess namespace.
    /// </summary>
    public interface IServiceProcess
    {
        IServiceFactory ServiceController { get; }
    }

    public interface IServiceFactory
    {

        /// <summary>
        /// Each returned controller holds a handle and should be disposed.
        /// </summary>
        IEnumerable<IServiceController> GetServices();
    }
}
