/*
 * Behaves like KernelConfiguration but is built on an IIniServiceCached, so all reads and writes
 * go through that cached INI service.
 */
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Ini;

namespace Lorlemex.Kernel.Windows.Config
{
    public class KernelConfigurationCached : KernelConfiguration, IKernelConfigurationCached
    {
        public KernelConfigurationCached(IIniServiceCached iniService, System.Abstractions.IEnvironment environment, ServerContext serverContext) : base(iniService, environment, serverContext)
        {
        }
    }
}
