/*
 * Reports the width and height of the primary monitor as integers.
 */
namespace Lorlemex.Kernel.Providers
{
    public interface ISystemMetricsProvider
    {
        int PrimaryMonitorWidth { get; }
        int PrimaryMonitorHeight { get; }
    }
}
