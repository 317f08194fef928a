/*
 * Reports a single programmer flag that callers branch on.
 */
namespace Lorlemex.Kernel.Providers
{
    public interface IIsProgrammerProvider
    {
        bool IsProgrammer { get; }
    }
}
