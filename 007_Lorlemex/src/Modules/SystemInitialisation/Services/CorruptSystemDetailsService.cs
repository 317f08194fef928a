/*
 * Assembles a CorruptSystemModel for one company from the Dlf0 and Dlf4 records read through
 * IDlfService. Last-backup details are added when a backup date is recorded, and the latest
 * checkpoint time is added when data protection is enabled.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Modules.SystemInitialisation.Models;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.Modules.SystemInitialisation.Services
{
    internal class CorruptSystemDetailsService : ICorruptSystemDetailsService
    {
        private readonly IServiceFactory _serviceFactory;
        private readonly IDataProtectionService _dataProtectionService;
        private readonly IDataProtectionContext _dataProtectionContext;

        public CorruptSystemDetailsService(IServiceFactory serviceFactory,
            IDataProtectionService dataProtectionService,
            IDataProtectionContext dataProtectionContext)
        {
            _serviceFactory = serviceFactory;
            _dataProtectionService = dataProtectionService;
            _dataProtectionContext = dataProtectionContext;
        }

        public CorruptSystemModel ReadCorruptSystemInformation(Company company)
        {
            // The service is disposed when the method returns, after both records have been read.
            using var dlfService = _serviceFactory.MakeService<IDlfService>();
            TXK_DLF0Model dlf0 = dlfService.ReadDlf0(company);
            TXK_DLF4Model dlf4 = dlfService.ReadDlf4(company);
            // PrimaryErrorCode writes Pec in octal and parses those digits as decimal, e.g. Pec 10
            // becomes "12" and then 12.
            var corruptSystemModel = new CorruptSystemModel
            {
                Company = company.CompanyId,
                FunctionName = dlf0.Failure_function,
                UserId = dlf0.Failure_userid,
                PrimaryErrorCode = Convert.ToInt32(Convert.ToString(dlf4.Pec, 8)),
                SecondaryErrorCode = dlf4.Sec,
                ErrorDescription = dlf4.Eds
            };
            
            // All three backup fields stay null when no backup date is stored.
            if (!dlf0.Last_backup_date.IsZero())
            {
                corruptSystemModel.LastBackupDateTime = (DateTime)new Clock((Date)dlf0.Last_backup_date, (Time)dlf0.Last_backup_time);
                corruptSystemModel.LastBackupUserId = dlf0.Last_backup_userid;
                // Reinterprets the raw generation bytes as Bcdu values in place, then converts
                // them to a uint.
                corruptSystemModel.LastBackupGeneration = Bcdu.ToUint(MemoryMarshal.Cast<byte, Bcdu>(dlf0.Last_backup_gen));
            }

            if (_dataProtectionContext.IsDataProtectionEnabled())
            {
                corruptSystemModel.DataProtectionActive = true;
                // Roll-backward and roll-forward protection keep separate checkpoint records, so
                // the active mode picks which one to read; a null result leaves
                // LastCheckpointDateTime null while DataProtectionActive is still true.
                var checkpointDetails = _dataProtectionContext.IsRollBackwardDataProtectionActive()
                    ? _dataProtectionService.ReadLastRollBackwardCheckpointDetails()
                    : _dataProtectionService.ReadLastRollForwardCheckpointDetails();
                if (checkpointDetails != null)
                {
                    corruptSystemModel.LastCheckpointDateTime = checkpointDetails.DateTime;
                }
            }

            return corruptSystemModel;
        }
    }
}
