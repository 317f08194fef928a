namespace Lorlemex.Kernel.Config
{
    /// <summary>
    /// The kernel configuration read once and held for the session.
    /// </summary>
    public interface IKernelConfigurationCached : IKernelConfiguration
    {
    }
}
