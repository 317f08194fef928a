/*
 * Exposes kernel settings as properties that read and write through the IIniService on every
 * access; this class keeps no copy of the values. Most settings are root INI strings. The ODBC
 * username and password go through the encrypted INI calls, and the ODBC realtime status is read
 * per company. Boolean flags are stored as "Y"/"N" or "y"/"n" text. IsLiveSystem compares the
 * configured server with the server context, falling back to the machine name, and writes the
 * server into the INI when none is configured.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Kernel.Config;
using Lorlemex.Kernel.Ini;

namespace Lorlemex.Kernel.Windows.Config
{
    public class KernelConfiguration : IKernelConfiguration
    {
        private readonly IIniService _iniService;
        private readonly System.Abstractions.IEnvironment _environment;
        private readonly ServerContext _serverContext;

        public string Server
        {
            get => _iniService.GetRootIniString(IniConstants.Server);
            set => _iniService.SetRootIniString(IniConstants.Server, value);
        }

        public string Share
        {
            get => _iniService.GetRootIniString(IniConstants.Share);
            set => _iniService.SetRootIniString(IniConstants.Share, value);
        }

        public string Home
        {
            get => _iniService.GetRootIniString(IniConstants.Home);
            set => _iniService.SetRootIniString(IniConstants.Home, value);
        }

        public string OdbcServer
        {
            get => _iniService.GetRootIniString(IniConstants.OdbcServer);
            set => _iniService.SetRootIniString(IniConstants.OdbcServer, value);
        }

        public string OdbcPort
        {
            get => _iniService.GetRootIniString(IniConstants.OdbcPort);
            set => _iniService.SetRootIniString(IniConstants.OdbcPort, value);
        }

        public string OdbcUsername
        {
            get => _iniService.GetEncryptedIniString(IniConstants.OdbcUsername);
            set => _iniService.SetEncryptedIniString(IniConstants.OdbcUsername, value);
        }

        public string OdbcPassword
        {
            get => _iniService.GetEncryptedIniString(IniConstants.OdbcPassword);
            set => _iniService.SetEncryptedIniString(IniConstants.OdbcPassword, value);
        }

        public string FileStoreServer
        {
            get => _iniService.GetRootIniString(IniConstants.FileStoreServer);
            set => _iniService.SetRootIniString(IniConstants.FileStoreServer, value);
        }

        public List<Parameters.Package> ExcludedPackages
        {
            // Reparsed from the INI on every get, so each call returns a new list, and editing
            // that list does not change the configuration.
            get => ExcludedPackageParser.ParseExcludedPackages(_iniService.GetRootIniString(IniConstants.ExcludedPackage));
        }

        public bool IsLiveSystem
        {
            get
            {
                string configuredServer = Server;
                string contextServer = _serverContext.Server;

                if (string.IsNullOrWhiteSpace(contextServer) || _serverContext.IsLocal)
                {
                    //If we don't have a server, or the server is local - we don't care to waste our time with Unecessary API calls
                    contextServer = _environment.MachineName;
                }

                // contextServer can only be blank here if the machine name is blank, and then the
                // result is false.
                if (!string.IsNullOrWhiteSpace(contextServer))
                {
                    if (string.IsNullOrWhiteSpace(configuredServer))
                    {
                        //If we don't have the server name setup in the configuration file, then we set it to the current server
                        _iniService.SetRootIniString(IniConstants.Server, contextServer);

                        // This makes the getter write to the INI. The first read on a system with
                        // no configured server claims the current server and reports it as live.
                        return true;
                    }
                    else
                    {
                        // The comparison ignores case, so "SRV01" and "srv01" count as the same
                        // server.
                        return string.Compare(configuredServer, contextServer, StringComparison.OrdinalIgnoreCase) == 0;
                    }
                }

                return false;
            }
        }

        public bool IsHandHeldDebugging
        {
            // Any value other than Y or y reads as false, including an empty or missing entry.
            get => string.Compare(_iniService.GetRootIniString(IniConstants.HandheldDebugging), "Y", StringComparison.OrdinalIgnoreCase) == 0;
            set => _iniService.SetRootIniString(IniConstants.HandheldDebugging, value ? "Y" : "N");
        }

        public bool IsDisablingDiskFairshareAllowed
        {
            // Unlike IsHandHeldDebugging, this comparison is case-sensitive: only a lowercase "y"
            // reads as true, so "Y" reads as false.
            get => _iniService.GetRootIniString(IniConstants.DisableDiskFairshare) == "y";
            set => _iniService.SetRootIniString(IniConstants.DisableDiskFairshare, value ? "y" : "n");
        }

        public string GetOdbcRealTimeStatus(Parameters.Company company)
        {
            return _iniService.GetCompanyIniString(company, IniConstants.OdbcRealtime);
        }

        public KernelConfiguration(IIniService iniService, System.Abstractions.IEnvironment environment, ServerContext serverContext)
        {
            _iniService = iniService;
            _environment = environment;
            _serverContext = serverContext;
        }
    }
}
