/*
 * Reports as one flag whether the installation counts as a secured system.
 */
namespace Lorlemex.Kernel.Providers
{
    public interface ISecuredSystemProvider
    {
        bool IsSecuredSystem { get; }
    }
}
