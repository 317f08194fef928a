/*
 * Reads the primary monitor's width and height from GetSystemMetrics once, at construction, so
 * later display changes are not reflected.
 */
using Lorlemex.Kernel.Providers;
using ElsaTix.PInvoke.Windows.User32;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides system metrics from the windows operating system.
    /// </summary>
    public class SystemMetricsProvider : ISystemMetricsProvider
    {
        public int PrimaryMonitorWidth { get; }
        public int PrimaryMonitorHeight { get; }

        public SystemMetricsProvider(IUser32 user32)
        {
            // SM_CYSCREEN gives the height and SM_CXSCREEN the width of the primary screen.
            PrimaryMonitorHeight = user32.GetSystemMetrics(SystemMetric.SM_CYSCREEN);
            PrimaryMonitorWidth = user32.GetSystemMetrics(SystemMetric.SM_CXSCREEN);
        }
    }
}
