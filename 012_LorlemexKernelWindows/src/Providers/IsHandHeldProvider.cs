/*
 * Decides once, at construction, whether to treat the machine as handheld.
 */
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class IsHandHeldProvider : IIsHandHeldProvider
    {
        public bool IsHandheld { get; }

        public IsHandHeldProvider(
            IKernelConfigurationCached kernelConfiguration,
            ISystemMetricsProvider systemMetricsProvider)
        {
            // A primary monitor narrower than 640 forces handheld regardless of configuration;
            // otherwise the debugging flag from configuration decides.
            if (systemMetricsProvider.PrimaryMonitorWidth < 640)
            {
                IsHandheld = true;
                return;
            }

            IsHandheld = kernelConfiguration.IsHandHeldDebugging;
        }
    }
}
