/*
 * Builds and caches one SQL Server connection string per company. The server, port and credentials
 * come from the kernel configuration, and the database name is built from the licence number and
 * the company. The cache is a dictionary guarded by a lock on itself, so concurrent callers for
 * the same company build the string only once. Configuration changes made later are not picked up
 * for companies already cached.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Providers;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides the SQL Connection String (SQL Server) for the AXIS database.
    /// </summary>
    public class SqlConnectionStringProvider : ISqlConnectionStringProvider
    {
        private readonly IKernelConfiguration _kernelConfiguration;
        private readonly ICompanyParametersProvider _companyParametersProvider;

        private readonly Dictionary<Company, string> _connectionStringsByCompanyId;

        public SqlConnectionStringProvider(IKernelConfiguration kernelConfiguration, ICompanyParametersProvider companyParametersProvider)
        {
            //Injected
            _kernelConfiguration = kernelConfiguration;
            _companyParametersProvider = companyParametersProvider;

            _connectionStringsByCompanyId = new Dictionary<Company, string>();
        }

        public string MakeConnectionString(Company cid)
        {
            lock (_connectionStringsByCompanyId)
            {
                if (_connectionStringsByCompanyId.ContainsKey(cid))
                {
                    return _connectionStringsByCompanyId[cid];
                }

                string userName = _kernelConfiguration.OdbcUsername;
                string password = _kernelConfiguration.OdbcPassword;
                string server = _kernelConfiguration.OdbcServer;

                // Checked before the port is appended; a missing server throws, and nothing is
                // added to the cache.
                if (string.IsNullOrEmpty(server))
                {
                    throw new Exception("SQL Server is not configured, please run 'Amend SQL Interface Parameters' to configure the SQL interface.");
                }

                string port = _kernelConfiguration.OdbcPort;

                if (!string.IsNullOrWhiteSpace(port))
                {
                    // SQL Server takes the port after a comma, so server db01 with port 1433
                    // becomes "db01,1433".
                    server += "," + port;
                }

                // The name is AXIS, then the licence number, then the company's string form;
                // licence 1234 and a company rendering as A1 give AXIS1234A1.
                string databaseName = $"AXIS{_companyParametersProvider.GetParameters(cid).KernelLicenceNumber}{cid}";

                string connectionString;
                // If either the username or the password is missing, Windows integrated
                // authentication (SSPI) is used instead of SQL credentials.
                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
                {
                    connectionString = "Server=" + server + ";Database=" + databaseName + ";MultipleActiveResultSets=true;persist security info=True;Integrated Security=SSPI;";
                }
                else
                {
                    connectionString = "Server=" + server + ";Database=" + databaseName + ";MultipleActiveResultSets=true;persist security info=True;User Id=" + userName + ";Password=" + password + ";";
                }

                _connectionStringsByCompanyId.Add(cid, connectionString);
                return connectionString;
            }
        }
    }
}
