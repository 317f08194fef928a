/*
 * Builds a parameters directory as home\data\<id>\parameters\; for 01 that is
 * home\data\01\parameters\, and no separator is added after the home path.
 */
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class ParameterPathsProvider : IParameterPathsProvider
    {
        private readonly LorlemexHome _lorlemexHome;

        public ParameterPathsProvider(LorlemexHome lorlemexHome)
        {
            _lorlemexHome = lorlemexHome;
        }

        public string ParametersDirectory(string company)
        {
            return _lorlemexHome.Path + @"data\" + company + @"\parameters\";
        }
    }
}
