/*
 * Maps a company identifier to its parameters directory.
 */
using Lorlemex.Kernel.Windows.Config;

namespace Lorlemex.Kernel.Windows.Providers
{
    public interface IParameterPathsProvider
    {
        string ParametersDirectory(string company);
    }
}
