/*
 * Creates a pipe-based availability checker for a service, bound to the shared server context so
 * that local and remote servers are probed by pipe name. Each checker gets its own new Kernel32
 * wrapper.
 */
using Lorlemex.Kernel.Windows;
using ElsaTix.PInvoke.Windows.Kernel32;

namespace Lorlemex.Startup.Windows.Communications.Transport
{
    public interface IAvailablityCheckerFactory
    {
        IAvailablityChecker MakeServicePipe(ServiceType serviceType);
    }

    public class AvailablityCheckerFactory : IAvailablityCheckerFactory
    {
        private readonly ServerContext _serverContext;

        public AvailablityCheckerFactory(ServerContext serverContext)
        {
            _serverContext = serverContext;
        }

        public IAvailablityChecker MakeServicePipe(ServiceType serviceType)
        {
            return new PipeAvailabilityChecker(_serverContext, serviceType, new Kernel32Wrapper());
        }
    }
}
