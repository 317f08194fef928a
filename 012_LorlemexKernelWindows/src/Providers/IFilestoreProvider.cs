using System.IO;
using System.IO.Abstractions;
using System.Runtime.Versioning;
using Lorlemex.Kernel.Ini;
using Lorlemex.Kernel.Windows.Config;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides multiple method for accessing important Lorlemex Directory/File locations within the filestore.
    /// </summary>
    public interface IFilestoreProvider
    {
        /// <summary>
        /// Root of the file store, and the per-group area within it.
        /// </summary>
        public string Filestore { get; }
        public string FilestoreGroup { get; }
    }
}
