/*
 * Derives log locations from the loaded company's file store. The system log path goes up one
 * level to the licence folder and falls back to the home directory when that LOGS folder is
 * missing. The per-company paths are returned without any check.
 */
using System.IO.Abstractions;
using System.Linq;
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class LogsLocationProvider : ILogsLocationProvider
    {
        private readonly IFileSystem _fileSystem;
        private readonly LorlemexHome _lorlemexHome;
        private readonly IFilestoreProvider _filestoreProvider;

        public LogsLocationProvider(IFileSystem fileSystem, LorlemexHome lorlemexHome, IFilestoreProvider filestoreProvider)
        {
            _fileSystem = fileSystem;
            _lorlemexHome = lorlemexHome;
            _filestoreProvider = filestoreProvider;
        }

        public string GetSystemLogPath()
        {
            string logPath = _filestoreProvider.Filestore;

            // For example, ...\AxisFileStore\123\01\ becomes ...\AxisFileStore\123\ and then
            // ...\AxisFileStore\123\LOGS\.
            logPath = RemoveLastSegmentOfPath(logPath);
            logPath += @"LOGS\";

            if (_fileSystem.Directory.Exists(logPath))
            {
                return logPath;
            }

            return _lorlemexHome.Path;
        }

        public string GetLogPath()
        {
            return _filestoreProvider.Filestore + @"LOGS\";
        }

        public string GetCSharpLogDirectory()
        {
            return GetLogPath() + @"2020\";
        }

        public string GetSetupLogLocation()
        {
            // When that LOGS folder is missing, this yields setup.log directly in the home
            // directory.
            return GetSystemLogPath() + @"setup.log";
        }

        private string RemoveLastSegmentOfPath(string path)
        {
            // Remove trailing \
            if (path.Last() == '\\')
            {
                path = path.Remove(path.Length - 1);
            }

            // The final backslash is kept; a path with no backslash yields an empty string.
            return path.Substring(0, path.LastIndexOf('\\') + 1);
        }
    }
}
