/*
 * Starts data protection logging for the loaded company group. The public Open reads the last
 * checkpoint number and current generation through a short-lived IDlfService, then fetches the
 * company parameters that supply the two drive numbers. The private Open makes sure refresh
 * signals are registered and turns each drive into a volume string. It then resets the shared data
 * protection context and calls the file manager's Startl. That context's status is both sent to
 * Startl and updated from the result, and it decides the returned bool.
 */
using System;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.Kernel.DataProtection
{
    public class OpenDataProtectionStrategy : IOpenDataProtectionStrategy
    {
        private readonly IFileManagerDll _filemanagerDll;
        private readonly IDataProtectionContext _dataProtectionContext;
        private readonly IServiceFactory _serviceFactory;
        private readonly CompanyContext _companyContext;
        private readonly Providers.ICompanyParametersProvider _companyParametersProvider;
        private readonly IDataProtectionRefreshSignal _refreshSignal;

        public OpenDataProtectionStrategy(IFileManagerDll filemanagerDll, IDataProtectionContext dataProtectionContext, IServiceFactory serviceFactory, CompanyContext companyContext, Providers.ICompanyParametersProvider companyParametersProvider, IDataProtectionRefreshSignal dataProtectionRefreshSignal)
        {
            _filemanagerDll = filemanagerDll;
            _dataProtectionContext = dataProtectionContext;
            _serviceFactory = serviceFactory;
            _companyContext = companyContext;
            _companyParametersProvider = companyParametersProvider;
            _refreshSignal = dataProtectionRefreshSignal;
        }

        public bool Open()
        {
            UInt32 lastCheckpointNumber = 0;
            UInt32 lastGeneration = 0;
            var company = new Company(_companyContext.LoadedCompanyGroup.GroupId);
            using (var dlfService = _serviceFactory.MakeService<IDlfService>())
            {
                lastCheckpointNumber = dlfService.ReadCheckpointNumber(company);
                lastGeneration = dlfService.ReadCurrentGeneration(company);
            }
            var companyParameters = _companyParametersProvider.GetParameters(new Company(company.CompanyId));

            return Open(company.CompanyId, companyParameters.DataProtectionFlag, lastCheckpointNumber, lastGeneration, (byte)companyParameters.DataProtectionDrive1, (byte)companyParameters.DataProtectionDrive2);
        }

        private bool Open(string gid, byte dataProtectionFlag, UInt32 checkpointNumber, UInt32 currentGeneration, byte dpDrive1, byte dpDrive2)
        {
            RegisterForSignalsIfNotAlreadyRegistered();

            var dataProtectionVolume1 = MakeDpVolume(dpDrive1);
            var dataprotectionVolume2 = MakeDpVolume(dpDrive2);

            // The reset must come before StartLogging, because StartLogging sends
            // _dataProtectionContext.ActiveStatus to Startl; without it a status left by an
            // earlier open would be passed on.
            _dataProtectionContext.ResetToDefault();

            var result = StartLogging(gid, dataProtectionVolume1, dataprotectionVolume2, checkpointNumber, currentGeneration);

            if (result == ErrorCodes.Success)
            {
                return true;
            }

            // Fatal or dead-drive codes are recorded in the context's indicator status, and any
            // other failure code clears the context. The method then returns IsActive, so a
            // non-success code does not by itself mean false.
            switch (result)
            {
                case ErrorCodes.ErrorFatal:
                case ErrorCodes.ErrorDp1Dead:
                case ErrorCodes.ErrorDp2Dead:
                    {
                        _dataProtectionContext.UpdateStatusForIndicator(result);
                        break;
                    }
                default:
                    _dataProtectionContext.Clear();
                    break;
            }

            return _dataProtectionContext.IsActive();
        }

        private ErrorCodes StartLogging(string gid, string v1, string v2, uint checkpointNumber, uint currentGeneration)
        {
            // The generation passed is one below the value read, e.g. a current generation of 5
            // reaches Startl as 4.
            return _filemanagerDll.Startl(gid, _dataProtectionContext.ActiveStatus, v1, v2, checkpointNumber, currentGeneration-1);
        }

        private void RegisterForSignalsIfNotAlreadyRegistered()
        {
            // The check keeps repeated Open calls from registering a second time.
            if (!_refreshSignal.IsRegisteredForSignals())
            {
                _refreshSignal.RegisterForSignals();
            }
        }


        /// <summary>
        /// Maps a drive number to a volume string: 0 gives an empty string; any other value becomes
        /// a colon followed by the letter, so 3 gives ":C".
        /// </summary>
        private static string MakeDpVolume(byte driveIdentifier)
        {
            char d_ch;
            string stringvar;

            if (driveIdentifier == 0)
            {
                stringvar = "";
            }
            else
            {
                d_ch = (char)(driveIdentifier + 0x40);  /* drive 1 maps to 'A' */
                stringvar = ':' + d_ch.ToString();
            }

            return stringvar;
        }
    }
}
