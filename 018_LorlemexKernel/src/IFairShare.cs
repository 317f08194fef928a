/*
 * Exposes a fair-share switch that callers can turn on, off or query.
 */
namespace Lorlemex.Kernel
{
    public interface IFairShare
    {
        bool IsEnabled { get; }

        void Enable();

        void Disable();
    }
}
