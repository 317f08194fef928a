/*
 * Contract for the paths of the system log, the general log, the C# log directory and the setup
 * log.
 */
using System.IO.Abstractions;
using System.Runtime.Versioning;
using Lorlemex.Kernel.Windows.Config;

namespace Lorlemex.Kernel.Windows.Providers
{
    public interface ILogsLocationProvider
    {
        public string GetSystemLogPath();
        public string GetLogPath();
        public string GetCSharpLogDirectory();
        public string GetSetupLogLocation();
    }
}
