/*
 * Declares kernel settings: server, share and home locations, ODBC connection details, a file
 * store server, and switches for live system, handheld debugging and disk fair-share.
 */
using Lorlemex.Parameters;
using System.Collections.Generic;

namespace Lorlemex.Kernel.Config
{
    public interface IKernelConfiguration
    {
        string Server { get; set; }

        string Share { get; set; }

        string Home { get; set; }

        string OdbcServer { get; set; }

        string OdbcPort { get; set; }

        string OdbcUsername { get; set; }

        string OdbcPassword { get; set; }

        string FileStoreServer { get; set; }

        bool IsLiveSystem { get; }

        bool IsHandHeldDebugging { get; set; }

        bool IsDisablingDiskFairshareAllowed { get; set; }

        /// <summary>
        /// Takes a company, so the ODBC real-time status can differ per company.
        /// </summary>
        string GetOdbcRealTimeStatus(Company company);

        List<Package> ExcludedPackages { get; }
    }
}
