/*
 * Builds kernel file paths under the home directory: a fixed instance file and a per-company
 * dataset file.
 */
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class KernelPathsProvider : IKernelPathsProvider
    {
        private readonly LorlemexHome _lorlemexHome;

        public string InstanceFilePath => _lorlemexHome.Path + @"axis.axj";

        public KernelPathsProvider(LorlemexHome lorlemexHome)
        {
            _lorlemexHome = lorlemexHome;
        }

        public string DatasetFilePath(string companyId)
        {
            // For company 01 this gives home\data\01\parameters\01.axj.
            return _lorlemexHome.Path + @"data\" + companyId + @"\parameters\" + companyId + @".axj";
        }
    }
}
