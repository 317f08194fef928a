/*
 * Reports a single handheld flag that callers branch on.
 */
namespace Lorlemex.Kernel.Providers
{
    public interface IIsHandHeldProvider
    {
        bool IsHandheld { get; }
    }
}
