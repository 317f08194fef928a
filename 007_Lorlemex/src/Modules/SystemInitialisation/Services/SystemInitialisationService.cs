/*
 * Creates or upgrades the systems of a company group at start-up. New, uninitialised companies are
 * confirmed with the user and created, while existing companies whose parameters are flagged
 * uninitialised are upgraded. Each run switches to single-user mode if needed, repairs file-table
 * index entries, clears the corruption markers in the company's Dlf0 record, flushes files and
 * runs the Update System Files function; it then checks for corruption, marks new systems
 * initialised, takes a checkpoint and restores multi-user mode.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using Lorlemex.Infrastructure.SessionManagement.Services;
using Lorlemex.Kernel;
using Lorlemex.Common;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client.Services;
using Lorlemex.Modules.SplashScreen;
using Lorlemex.Modules.SystemInitialisation.Models;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.Modules.SystemInitialisation.Services
{
    internal class SystemInitialisationService : ISystemInitialisationService
    {
        private readonly IFileTableInitialiser _fileTableInitialisation;
        private readonly IServiceFactory _serviceFactory;
        private readonly IParametersService _parameterFileService;
        private readonly SystemParametersModel _systemParameters;
        private readonly ISingleUserModeProvider _singleUserModeProvider;
        private readonly CompanyContext _companyContext;
        private readonly IFileTablePathResolver _fileTablePathResolver;
        private readonly IFileTableReaderWriter _fileTableReaderWriter;
        private readonly IFileSystem _fileSystem;
        private readonly ICommandHandler<FlushAllFilesCommand> _flushAllFilesCommand;
        private readonly IFunctionRunner _functionRunner;
        private readonly IDataProtectionContext _dataProtectionContext;
        private readonly IPackageProvider _packageProvider;
        private readonly IChangeModeService _changeModeService;
        private readonly ICommandHandler<CheckpointForLoadedGroupCommand> _checkpointCommandHandler;
        private readonly IAttachingDetatchingService _attachingDetatchingService;
        private readonly IStartupInformant _startupInformant;

        public SystemInitialisationService(
            IFileTableInitialiser fileTableInitialisation,
            IServiceFactory serviceFactory,
            CompanyContext companyContext,
            IParametersService parameterFileService,
            SystemParametersModel systemParametersModel,
            ISingleUserModeProvider singleUserModeProvider,
            IFileTablePathResolver fileTablePathResolver,
            IFileTableReaderWriter fileTableReaderWriter,
            IFileSystem fileSystem,
            ICommandHandler<FlushAllFilesCommand> flushAllFilesCommand,
            IFunctionRunner functionRunner,
            ICommandHandler<CheckpointForLoadedGroupCommand> checkpointCommandHandler,
            IDataProtectionContext dataProtectionContext,
            IPackageProvider packageProvider,
            IChangeModeService changeModeService,
            IAttachingDetatchingService attachingDetatchingService,
            IStartupInformant startupInformant)
        {
            _fileTableInitialisation = fileTableInitialisation;
            _serviceFactory = serviceFactory;
            _companyContext = companyContext;
            _parameterFileService = parameterFileService;
            _systemParameters = systemParametersModel;
            _singleUserModeProvider = singleUserModeProvider;
            _fileTablePathResolver = fileTablePathResolver;
            _fileTableReaderWriter = fileTableReaderWriter;
            _fileSystem = fileSystem;
            _flushAllFilesCommand = flushAllFilesCommand;
            _functionRunner = functionRunner;
            _checkpointCommandHandler = checkpointCommandHandler;
            _dataProtectionContext = dataProtectionContext;
            _packageProvider = packageProvider;
            _changeModeService = changeModeService;
            _attachingDetatchingService = attachingDetatchingService;
            _startupInformant = startupInformant;
        }

        /// <summary>
        /// Returns false as soon as the user declines creating a system, leaving later companies in
        /// the group untouched.
        /// </summary>
        public bool InitialiseNewSystemsInGroup(CompanyGroup @group)
        {
            foreach (var company in group.Companies)
            {
                // The file table is initialised for every company before the uninitialised check,
                // even for those that are then skipped.
                _fileTableInitialisation.InitialiseFileTable(company);
                // Declared with using inside the loop, so each iteration's service is disposed at
                // the end of that iteration, including on continue or return.
                using var dlfService = _serviceFactory.MakeService<IDlfService>();

                if (!dlfService.IsUninitialisedSystem(company))
                {
                    continue;
                }

                if (!UserWishesToCreateTheSystem(company))
                {
                    return false;
                }

                var companyParameters = _parameterFileService.ReadCompanyParameters(company);
                var target = _systemParameters.IsV12()
                    ? InitialiseTarget.CreateNew
                    : InitialiseTarget.CreateNew;

                if (!InitialiseSystem(company, target, companyParameters))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Upgrades each company whose InitialisationFlag is Uninitialised. The result of
        /// InitialiseSystem is discarded and true is returned, so failures surface only as
        /// exceptions.
        /// </summary>
        public bool InitialiseExistingSystemsInGroup(CompanyGroup group)
        {
            foreach (var company in group.Companies)
            {
                var companyParameters = _parameterFileService.ReadCompanyParameters(company);
                // Companies with any other flag value are passed over.
                if (companyParameters.InitialisationFlag == InitFlag.Uninitialised)
                {
                    InitialiseSystem(company, InitialiseTarget.UpgradeExisting, companyParameters);
                }
            }

            return true;
        }

        private bool InitialiseSystem(Company company, 
            InitialiseTarget target, 
            CompanyParametersModel companyParameters)
        {
            // Only the three listed package types are handled; any other throws before the mode is
            // changed, so nothing is touched.
            if (companyParameters.Package.Type != Package.PackageType.Scheduler2000 &&
                companyParameters.Package.Type != Package.PackageType.Scheduler2020 &&
                companyParameters.Package.Type != Package.PackageType.FixedAsset2020)
            {
                throw new NotSupportedException($"Unsupported package {companyParameters.Package}");
            }

            // True only when this call switched to single-user mode and EnterSingleUserMode
            // reported success, so multi-user mode is restored only in that case.
            var originalMode = SwitchToSingleUserModeIfNotAlready();

            try
            {
                // Repairs file-table entries for every company in the loaded group, not only the
                // one being initialised.
                FixFileTableIndexDatafileNumbersPastMax();
                if (target == InitialiseTarget.CreateNew)
                {
                    InitialiseSca(company);
                }

                ClearCompanyCorruption(company);
                // Handle is given null as the command; the flush sits between clearing Dlf0 and
                // running the update function.
                _flushAllFilesCommand.Handle(null);
                RunUpdateSystemFiles(company, target);

                // A new Dlf service is made after the update and reused to flag a new system
                // before it is disposed.
                using (var dlfService = _serviceFactory.MakeService<IDlfService>())
                {
                    if (dlfService.IsCorrupt(company))
                    {
                        // If this throws, or anything else throws after the mode switch, the method
                        // exits without the checkpoint; finally still restores multi-user mode.
                        throw new Exception("System initialisation failed");
                    }

                    if (target == InitialiseTarget.CreateNew)
                    {
                        // Only created systems are flagged; upgrades leave Dlf4 unchanged.
                        FlagNewSystemAsInitialised(company, dlfService);
                    }
                }

                TakeCheckpoint(target);
            }
            finally
            {
                if (originalMode)
                {
                    SwitchToMode(false);
                }
            }

            if (target == InitialiseTarget.CreateNew)
            {
                // Reported only after the finally block has restored the mode, and only for a
                // created system.
                _startupInformant.PerformSystemCreatedSuccessfully();
            }
            
            return true;
        }

        /// <summary>
        /// Opens the data-protection context only if it was not already open, and closes it again
        /// only in that case, so a caller's open context is left as found.
        /// </summary>
        private void TakeCheckpoint(InitialiseTarget target)
        {
            bool openedChanllenge = _dataProtectionContext.IsOpen();
            if (!openedChanllenge)
            {
                _dataProtectionContext.Open();
            }
            try
            {
                var reason = target == InitialiseTarget.UpgradeExisting
                    ? "At System Upgrade"
                    : "At System Initialisation";
                // The reason text records whether the checkpoint follows an upgrade or a creation.
                // Any exception from the checkpoint is swallowed, so a failed checkpoint never
                // stops initialisation and the context is still closed.
                _checkpointCommandHandler.Handle(new CheckpointForLoadedGroupCommand(reason));
            }
            catch(Exception)
            {
                // ignored
            }

            if (!openedChanllenge)
            {
                _dataProtectionContext.Close();
            }
        }

        private void RunUpdateSystemFiles(Company company, InitialiseTarget target)
        {
            // Calls Detach and hides the start-up informant for the duration of the function call;
            // the finally block re-attaches with 'M' and unhides even when the call throws.
            _attachingDetatchingService.Detach();
            _startupInformant.Hide();
            try
            {
                // Passes module 3 for an upgrade and module 2 for a creation to function "61" of
                // the company's package.
                ushort module = target == InitialiseTarget.UpgradeExisting ? (ushort)3 : (ushort)2;
                _functionRunner.CallFunction(company,
                    new Function("61", $"{_packageProvider.PackageForCompany(company)}", module, "Update System Files",
                        'V'));
            }
            finally
            {
                _attachingDetatchingService.ReAttach('M');
                _startupInformant.UnHide();
            }
        }

        /// <summary>
        /// Builds the confirmation model from the company parameters and returns the user's answer;
        /// missing parameters throw FileLoadException rather than asking.
        /// </summary>
        private bool UserWishesToCreateTheSystem(Company company)
        {
            var companyParameters = _parameterFileService.ReadCompanyParameters(company);
            if (companyParameters == null)
            {
                throw new FileLoadException($"Could not read company parameters for company {company}");
            }

            var createNewSystem = new CreateNewSystemModel
            {
                CompanyId = company.CompanyId,
                Copyright = "Example Vendor Inc",
                PackageDescription = companyParameters.PackageDescription,
                KernelLicence = companyParameters.KernelLicenceNumber,
                Level = companyParameters.CurrentSoftwareLevel,
                LicensedUser = companyParameters.Name,
                LicenseNumber = (decimal)companyParameters.LicenseNumber
            };

            // If reading Version throws, the model keeps Version at 0 and the confirmation still
            // appears.
            try
            {
                createNewSystem.Version = companyParameters.Version;
            }
            catch (Exception)
            {
                // ignored
            }

            return _startupInformant.PerformCreateNewSystemConfirmation(createNewSystem);
        }

        /// <summary>
        /// Walks the file table of each loaded company that has one on disk, resets each index
        /// entry whose Idf exceeds the entry count, and writes the table back only when at least
        /// one entry changed.
        /// </summary>
        private void FixFileTableIndexDatafileNumbersPastMax()
        {
            foreach (var company in _companyContext.LoadedCompanyGroup.Companies)
            {
                var path = _fileTablePathResolver.ResolveFileTablePath(company);
                if (_fileSystem.File.Exists(path))
                {
                    using IFileTableFileReadWrite fileDefinition = _fileTableReaderWriter.ReadFileReadWrite(path);
                    bool written = false;
                    var count = fileDefinition.Count;
                    for (var index = 0; index < count; index++)
                    {
                        if (index == 5)
                        {
                            continue;
                        }

                        var entry = fileDefinition.GetEntry(index);
                        if (entry.IsIndexFile())
                        {
                            Idx idx = entry.Index;
                            if (idx.Idf > count)
                            {
                                idx.Idf = (byte)idx.Idf;
                                entry.Index = idx;
                                fileDefinition.SetEntry(index, entry);
                                written = true;
                            }
                        }
                    }
                    
                    if (written)
                    {
                        _fileTableReaderWriter.WriteFile(fileDefinition);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the company's Sca record with ReadLock, sets Upddrv to 'A' and Rfc to '_', and
        /// writes it back with WriteUnlock.
        /// </summary>
        private void InitialiseSca(Company company)
        {
            using (var kernelScaService = _serviceFactory.MakeService<IKernelScaService>())
            {
                var scaContents = kernelScaService.ReadLock(company);
                scaContents.Upddrv = (byte)'A';
                scaContents.Rfc = (byte)'_';
                kernelScaService.WriteUnlock(company, scaContents);
            }
        }

        /// <summary>
        /// Clears the failure node, console, user, function, status and corrupt fields of Dlf0
        /// under a file lock. The lock is released in finally even if reading or writing throws,
        /// and a null record writes nothing.
        /// </summary>
        private void ClearCompanyCorruption(Company company)
        {
            using (var service = _serviceFactory.MakeService<IDlfService>())
            {
                service.LockFile(company);
                try
                {
                    var dlf0Model = service.ReadDlf0(company);
                    if (dlf0Model != null)
                    {
                        dlf0Model.Failure_node = (byte) 0;
                        dlf0Model.Failure_console = (byte) 0;
                        dlf0Model.Failure_userid = "";
                        dlf0Model.Failure_function = "";
                        dlf0Model.Failure_status = (byte) 0;

                        dlf0Model.Failure_corrupt = (byte) 0;
                        service.Write(company, dlf0Model);
                    }
                }
                finally
                {
                    service.UnlockFile(company);
                }
            }
        }

        /// <summary>
        /// Sets Dlf4.Sif to 255 under the file lock, using the caller's Dlf service; a null record
        /// is left alone.
        /// </summary>
        private void FlagNewSystemAsInitialised(Company company, IDlfService dlfService)
        {
            dlfService.LockFile(company);
            try
            {
                TXK_DLF4Model dlf4 = dlfService.ReadDlf4(company);
                if (dlf4 != null)
                {
                    dlf4.Sif = (byte) 255;
                    dlfService.Write(company, dlf4);
                }
            }
            finally
            {
                dlfService.UnlockFile(company);
            }
        }


        /// <summary>
        /// Returns false when already in single-user mode, so the caller will not switch back
        /// afterwards; otherwise returns whether entering single-user mode succeeded.
        /// </summary>
        private bool SwitchToSingleUserModeIfNotAlready()
        {
            if (_singleUserModeProvider.SingleUserMode)
            {
                return false;
            }

            return SwitchToMode(true);
        }

        /// <summary>
        /// Returns the change-mode service's result; the restore call in InitialiseSystem ignores
        /// it.
        /// </summary>
        private bool SwitchToMode(bool singleUser)
        {
            if (singleUser)
            {
                return _changeModeService.EnterSingleUserMode();
            }
            
            return _changeModeService.EnterMultiUserMode();
        }

        /// <summary>
        /// CreateNew adds Sca initialisation, the Dlf4 flag and the success notice; UpgradeExisting
        /// selects module 3 and the upgrade checkpoint reason.
        /// </summary>
        private enum InitialiseTarget
        {
            CreateNew,
            UpgradeExisting
        }
    }
}
