using System.IO;
using System.IO.Abstractions;
using System.Runtime.Versioning;
using Lorlemex.Kernel.Windows.Config;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides multiple method for accessing important Lorlemex Directory/File locations within the installation.
    /// </summary>
    public interface IKernelPathsProvider
    {
        /// <summary>
        /// Paths to the instance file and to each company's dataset file.
        /// </summary>
        string InstanceFilePath { get; }
        string DatasetFilePath(string companyId);
    }
}
