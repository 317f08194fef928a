/*
 * Returns a volume as a string from one call that takes no arguments.
 */
namespace Lorlemex.Kernel.Providers
{
    public interface IVolumeProvider
    {
        string GetVolume();
    }
}
