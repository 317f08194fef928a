/*
 * Reaches service enumeration through a factory property whose GetServices returns
 * IServiceController instances.
 */
using System.Collections.Generic;
using System.ServiceProcess;

namespace System.Abstractions
{
    public interface IServiceProcess
    {
        IServiceControllerFactory ServiceController { get; }
    }

    public interface IServiceControllerFactory
    {

        IEnumerable<IServiceController> GetServices();
    }
}
