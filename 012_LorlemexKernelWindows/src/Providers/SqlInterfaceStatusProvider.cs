/*
 * Tracks whether the SQL interface is enabled for the loaded company group. It reads the group's
 * ODBC realtime INI value and maps its first character to a SqlInterfaceStatus. The constructor
 * reads the status once, then watches the group INI file; each write to that file rereads the
 * value. Setting the property raises SqlInterfaceStatusChanged only when the status changes, and
 * with the real watcher that happens on a background thread.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;
using Lorlemex.Kernel.Windows.Config;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides a class to watch the axis.ini file to determine if SQL is enabled.
    /// </summary>
    public class SqlInterfaceStatusProvider : ISqlInterfaceStatusProvider
    {
        private readonly IFileSystem _fileSystem;

        private SqlInterfaceStatus _sqlInterfaceStatus;
        public SqlInterfaceStatus SqlInterfaceStatus
        {
            get => _sqlInterfaceStatus;
            set
            {
                if (value == _sqlInterfaceStatus)
                {
                    return;
                }

                _sqlInterfaceStatus = value;
                OnSqlInterfaceStatusChanged(new SqlInterfaceStatusChangedEventArgs { SqlInterfaceStatus = _sqlInterfaceStatus });
            }
        }

        private IFileSystemWatcher _groupIniWatcher;

        private readonly IKernelConfiguration _kernelConfiguration;

        private readonly CompanyContext _companyContext;

        public event EventHandler<SqlInterfaceStatusChangedEventArgs> SqlInterfaceStatusChanged;

        public SqlInterfaceStatusProvider(
            IFileSystem fileSystem,
            IAxisIniLocationProvider axisIniLocationProvider,
            CompanyContext companyContext,
            IKernelConfiguration kernelConfiguration)
        {
            _fileSystem = fileSystem;
            _companyContext = companyContext;
            _kernelConfiguration = kernelConfiguration;

            string group = companyContext.LoadedCompanyGroup.GroupId;

            // The status is read before the watcher starts, so a change written between these two
            // lines is not seen until the next write.
            SqlInterfaceStatus = ReadStatusForGroup(group, kernelConfiguration);
            _groupIniWatcher = CreateGroupIniWatcher(group, axisIniLocationProvider);
        }

        private SqlInterfaceStatus ReadStatusForGroup(string group, IKernelConfiguration kernelConfiguration)
        {
            string statusString = kernelConfiguration.GetOdbcRealTimeStatus(new Company(group));

            // At startup, an empty or missing value counts as InstallerDisabled. Later,
            // OnAxisIniChanged ignores an empty value and keeps the current status.
            if (string.IsNullOrEmpty(statusString))
            {
                return SqlInterfaceStatus.InstallerDisabled;
            }

            return CharToStatus(statusString[0]);
        }

        private IFileSystemWatcher CreateGroupIniWatcher(string group, IAxisIniLocationProvider iniLocationProvider)
        {
            IFileSystemWatcher fileSystemWatcher = _fileSystem.FileSystemWatcher.CreateNew();

            fileSystemWatcher.Path = iniLocationProvider.GroupIniDirectory(group);
            fileSystemWatcher.Filter =  iniLocationProvider.GroupIniFileName(group);
            // Only last-write changes fire the event. One save can raise several events, but the
            // setter ignores values that haven't changed.
            fileSystemWatcher.NotifyFilter = NotifyFilters.LastWrite;

            fileSystemWatcher.Changed += OnAxisIniChanged;

            fileSystemWatcher.EnableRaisingEvents = true;

            return fileSystemWatcher;
        }

        protected virtual void OnSqlInterfaceStatusChanged(SqlInterfaceStatusChangedEventArgs e)
        {
            SqlInterfaceStatusChanged?.Invoke(this, e);
        }

        private SqlInterfaceStatus CharToStatus(char ch)
        {
            // Any character other than y, n, s or u, in either case, falls back to Undefined;
            // "Yes" maps to Enabled by its first letter.
            SqlInterfaceStatus issStatus = SqlInterfaceStatus.Undefined;
            switch (char.ToLower(ch))
            {
                case 'y':
                    issStatus = SqlInterfaceStatus.Enabled;
                    break;
                case 'n':
                    issStatus = SqlInterfaceStatus.Disabled;
                    break;
                case 's':
                    issStatus = SqlInterfaceStatus.InstallerDisabled;
                    break;
                case 'u':
                    issStatus = SqlInterfaceStatus.Undefined;
                    break;
            }

            return issStatus;
        }

        private void OnAxisIniChanged(object sender, FileSystemEventArgs e)
        {
            // Any exception during the reread is swallowed, and the previous status is kept.
            try
            {
                string statusString = _kernelConfiguration.GetOdbcRealTimeStatus(new Company(_companyContext.LoadedCompanyGroup.GroupId));
                if(!string.IsNullOrEmpty(statusString))
                    this.SqlInterfaceStatus = CharToStatus(statusString[0]);
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
