/*
 * Wraps the static Vol.GetVolume in an instance, so the volume lookup can be injected through
 * IVolumeProvider.
 */
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Windows.Libraries.Lxi;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class VolumeProvider : IVolumeProvider
    {
        public string GetVolume()
        {
            return Vol.GetVolume();
        }
    }
}
