/*
 * Registers this installation with a licensing API and keeps local JSON files that hold the
 * returned ids. ProcessLicensingAsync does its work inside a write of the instance file. It first
 * ensures an instance record, whose API key and secret become the credentials for every later
 * call. It then ensures a kernel record for the loaded company's kernel licence number, and
 * uploads kernel settings and company groups when that number equals the system's. Finally, for a
 * mapped package type, it ensures a dataset record in the company's dataset file and uploads its
 * features and settings. Each step needs ids created by the step before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lorlemex.Infrastructure.Licensing.Models;
using Lorlemex.Infrastructure.Text.Json;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Parameters;
using Licensing.ApiClient;
using Licensing.ApiClient.Models;
using Package = Licensing.ApiClient.Models.Package;

namespace Lorlemex.Infrastructure.Licensing.Services
{
    public class LicensingService : ILicensingService
    {
        /// <summary>
        /// Every remote call goes through this client; all calls except instance creation pass the
        /// instance credentials.
        /// </summary>
        private readonly ILicensingApiClient _apiClient;
        private readonly IJsonReaderWriter<InstanceFileModel> _instanceReaderWriter;
        private readonly IJsonReaderWriter<DatasetFileModel> _datasetReaderWriter;
        private readonly IKernelPathsProvider _kernelPathsProvider;
        private readonly System.Abstractions.IEnvironment _environment;
        private readonly ServerContext _serverContext;
        private readonly LorlemexHome _lorlemexHome;
        private readonly SystemParametersModel _systemParameters;
        private readonly ICompanyParametersProvider _companyParametersProvider;
        private readonly CompanyContext _companyContext;

        public LicensingService(ILicensingApiClient licensingApiClient,
            IJsonReaderWriter<InstanceFileModel> instanceReaderWriter,
            IJsonReaderWriter<DatasetFileModel> datasetReaderWriter,
            IKernelPathsProvider kernelPathsProvider,
            System.Abstractions.IEnvironment environment,
            ServerContext serverContext, 
            LorlemexHome lorlemexHome,
            SystemParametersModel systemParameters,
            ICompanyParametersProvider companyParametersProvider,
            CompanyContext companyContext)
        {
            _apiClient = licensingApiClient;
            _instanceReaderWriter = instanceReaderWriter;
            _datasetReaderWriter = datasetReaderWriter;
            _kernelPathsProvider = kernelPathsProvider;
            _environment = environment;
            _serverContext = serverContext;
            _lorlemexHome = lorlemexHome;
            _systemParameters = systemParameters;
            _companyParametersProvider = companyParametersProvider;
            _companyContext = companyContext;
        }

        public async Task ProcessLicensingAsync()
        {
            // The callback receives the instance file model and changes it in place, adding any
            // instance or kernel it creates so the GetOrCreate methods find them in the model.
            await _instanceReaderWriter.WriteFileAsync(_kernelPathsProvider.InstanceFilePath,
                async file =>
                {
                    // Must run first: it guarantees that file.Instance is set, and the credentials
                    // below read it.
                    await GetOrCreateInstance(file)
                        .ConfigureAwait(false);

                    // The API key Guid is sent in its default string form, paired with the stored
                    // secret key.
                    var credentials = new AuthorizationCredentials(file.Instance.ApiKey.ToString(),
                        file.Instance.SecretKey);

                    var kernel = await GetOrCreateKernel(credentials, file,
                        _companyParametersProvider.LoadedParameters.KernelLicenceNumber).ConfigureAwait(false);

                    // Plain == is an ordinal, case-sensitive comparison, unlike the
                    // case-insensitive kernel lookup; kernel settings and company groups are
                    // uploaded only when the company uses the system's own kernel licence number.
                    if (_companyParametersProvider.LoadedParameters.KernelLicenceNumber ==
                        _systemParameters.KernelLicenceNumber)
                    {
                        await UploadKernelConfigAsync(credentials, kernel.Id).ConfigureAwait(false);
                        await UploadCompanyGroupsAsync(credentials, kernel.Id).ConfigureAwait(false);
                    }

                    var companyId = _companyParametersProvider.LoadedParameters.CompanyId;
                    // ToPackage returns null for any package type other than Accounts, Payroll and
                    // DataCollection.
                    var package = ToPackage(_companyParametersProvider.LoadedParameters.Package);

                    if (package == null)
                    {
                        // This return ends only the callback: the instance and kernel changes
                        // already made to the model remain, and no dataset file is touched.
                        return;
                    }

                    // Each company has its own dataset file, whose path is chosen by company id;
                    // it is written in a nested callback while the instance file callback is still
                    // running.
                    await _datasetReaderWriter.WriteFileAsync(_kernelPathsProvider.DatasetFilePath(companyId),
                        async datasetFile =>
                        {
                            // package.Value cannot throw here because the null case returned
                            // above.
                            await GetOrCreateDataset(credentials, kernel.Id, companyId, package.Value,
                                datasetFile).ConfigureAwait(false);

                            // Dataset settings are uploaded only after GetOrCreateDataset has set
                            // datasetFile.Dataset, because its id is needed.
                            await UploadDatasetConfigAsync(credentials, datasetFile.Dataset.Id).ConfigureAwait(false);
                        }).ConfigureAwait(false);
                }).ConfigureAwait(false);
        }

        /// <summary>
        /// Creates an instance through the API when the file has none or its id is the empty Guid,
        /// sending the user domain name, the real server and the home path. Otherwise it returns
        /// the stored instance unchanged.
        /// </summary>
        private async Task<InstanceModel> GetOrCreateInstance(InstanceFileModel model)
        {
            if (model.Instance == null || model.Instance.Id == Guid.Empty)
            {
                var response = await _apiClient.CreateInstanceAsync(_environment.UserDomainName,
                    _serverContext.RealServer,
                    _lorlemexHome.Path).ConfigureAwait(false);

                model.Instance = new InstanceModel
                {
                    Id = response.Id,
                    ApiKey = response.ApiKey,
                    SecretKey = response.SecretKey
                };
            }

            return model.Instance;
        }

        /// <summary>
        /// Returns the stored kernel matching the loaded company's kernel licence number; if none
        /// matches, it registers a new kernel with the API and appends it to the file model.
        /// </summary>
        private async Task<KernelModel> GetOrCreateKernel(AuthorizationCredentials credentials,
            InstanceFileModel model,
            string kernelLicenceNumber)
        {
            var kernelModel = GetKernelModel(model, _companyParametersProvider.LoadedParameters.KernelLicenceNumber);

            if (kernelModel != null)
            {
                return kernelModel;
            }

            // Makes sure a kernel list exists before the Add below.
            model.Kernels ??= new List<KernelModel>();

            var response = await _apiClient.CreateKernelAsync(credentials, model.Instance.Id,
                _companyParametersProvider.LoadedParameters.KernelLicenceNumber).ConfigureAwait(false);

            // The stored licence number is the one the API returns, and later lookups compare
            // against it.
            kernelModel = new KernelModel
            {
                Id = response.Id,
                LicenceNumber = response.KernelLicenceNumber
            };

            model.Kernels.Add(kernelModel);

            return kernelModel;
        }

        private KernelModel GetKernelModel(InstanceFileModel model, string kernelLicenceNumber)
        {
            // A missing list counts as no match, so the caller creates a kernel.
            if (model.Kernels == null)
            {
                return null;
            }

            // The comparison ignores case, so "ab12" finds "AB12", and the first match wins when
            // several entries share a number.
            return model.Kernels.FirstOrDefault(k =>
                String.Compare(k.LicenceNumber, kernelLicenceNumber, StringComparison.OrdinalIgnoreCase) == 0);
        }

        private async Task UploadKernelConfigAsync(AuthorizationCredentials credentials, int kernelId)
        {
            var kernelConfig = MakeKernelConfig(kernelId);

            await _apiClient.UpdateKernelConfigAsync(credentials, kernelConfig).ConfigureAwait(false);
        }

        /// <summary>
        /// Virtual, so a subclass can supply different settings. Address and notes are read at
        /// indexes 0 to 5, so indexing fails unless each holds at least six entries.
        /// </summary>
        protected virtual KernelConfig MakeKernelConfig(int kernelId)
        {
            var systemParameters = _systemParameters;

            var address = systemParameters.NameAndAddress;
            var notes = systemParameters.Notes;

            // MajorVersion divides VersionDecimal by 100 in decimal arithmetic, so 1234 becomes
            // 12.34 without rounding; the user limits and the session limit are narrowed to int
            // with explicit casts.
            return new KernelConfig
            {
                KernelId = kernelId,
                AddressLine1 = address[0],
                AddressLine2 = address[1],
                AddressLine3 = address[2],
                AddressLine4 = address[3],
                AddressLine5 = address[4],
                AddressLine6 = address[5],
                NotesLine1 = notes[0],
                NotesLine2 = notes[1],
                NotesLine3 = notes[2],
                NotesLine4 = notes[3],
                NotesLine5 = notes[4],
                NotesLine6 = notes[5],
                Configured = systemParameters.Configured,
                ConfiguredByUser = systemParameters.ConfiguredUser,
                WarrantyStartDate = systemParameters.WarrantyStartDate,
                MajorVersion = systemParameters.VersionDecimal / 100M,
                AccountsUserLimit = (int)systemParameters.AccountsUserLimit,
                PayrollUserLimit = (int)systemParameters.PayrollUserLimit,
                OnlineDashboardUserLimit = (int)systemParameters.OnlineDashboardUserLimit,
                SessionLimit = (int)systemParameters.SessionLimit,
                SoftwareAssurance = systemParameters.IsSoftwareAssurance,
                AvayaTapiSupport = systemParameters.IsTapi,
                OdbcSqlSupport = systemParameters.IsOdbcSql,
                OdbcCsvSupport = systemParameters.IsOdbcCsv,
                EnhancedDataProtection = systemParameters.IsEnhancedDataProtection,
                EnhancedFileSizes = systemParameters.IsEnhancedFileSizes,
                ExportOptionOnReports = systemParameters.IsExportOptionOnReports,
                SingleUserScratchFiles = systemParameters.IsSingleUserModeScratchFiles,
                ActiveCheckpoints = systemParameters.IsActiveCheckpoints,
                Axis2000System = systemParameters.Is2000,
                DisabledPayrollSystem = systemParameters.IsDisabledPayrollSystem,
                AutomaticCheckpoints = systemParameters.IsAutomaticCheckpoints,
                Lorlemex2000Se = systemParameters.Is2000Se,
                ExpressEdition = systemParameters.IsExpressEdition,
                DisabledSystem = systemParameters.IsDisabledSystem,
                MediumBusinessEdition = systemParameters.IsMediumBusinessEdition,
                ReportGeneratorFlag = systemParameters.ReportGeneratorFlag,
                PrinterNumberSelectionFlag = systemParameters.PrinterNumberSelectionFlag,
                NetworkingFlag = systemParameters.NetworkingFlag,
                DealerKernelFlag = systemParameters.DealerKernelFlag,
                OperatingSystemType = systemParameters.OperatingSystemType
            };
        }

        /// <summary>
        /// Makes one call per company in each group, one after another; a company listed in two
        /// groups is sent twice, and an exception stops the remaining calls.
        /// </summary>
        private async Task UploadCompanyGroupsAsync(AuthorizationCredentials credentials, int kernelId)
        {
            foreach (var companyGroup in _companyContext.CompanyGroups())
            {
                foreach (var company in companyGroup.Companies)
                {
                    await _apiClient.CreateKernelCompanyGroup(credentials, new KernelGroupCompany(kernelId,
                        companyGroup.GroupId, company.CompanyId)).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Creates a dataset when the file has none or its id is the empty Guid. Features are
        /// uploaded on every run, for new and existing datasets alike.
        /// </summary>
        private async Task<DatasetModel> GetOrCreateDataset(AuthorizationCredentials credentials,
            int kernelId,
            string companyId,
            Package package,
            DatasetFileModel model)
        {
            if (model.Dataset == null || model.Dataset.Id == Guid.Empty)
            {
                var response = await _apiClient.CreateDatasetAsync(credentials, kernelId, companyId, package)
                    .ConfigureAwait(false);

                model.Dataset = new DatasetModel
                {
                    Id = response.Id
                };
                // The version is written only when the dataset is first created; an existing file
                // keeps the version it already has.
                model.Version = "1.0.1";
            }

            await UploadDatasetFeaturesAsync(credentials, model.Dataset.Id).ConfigureAwait(false);

            return model.Dataset;
        }

        private async Task UploadDatasetFeaturesAsync(AuthorizationCredentials credentials, Guid datasetId)
        {
            // MakePackage throws for package types outside the three it maps, but
            // ProcessLicensingAsync has already returned before this point for those types.
            var package = MakePackage(_companyParametersProvider.LoadedParameters.Package);
            // Select is lazy, so MakeFeatureId runs as the API client enumerates the sequence, not
            // on this line.
            var featureArray = _companyParametersProvider.LoadedParameters.Features.GetSetFeatures()
                .Select(f => MakeFeatureId(package, f));

            await _apiClient.UpdateDatasetFeaturesAsync(credentials, datasetId, featureArray).ConfigureAwait(false);
        }

        /// <summary>
        /// Same mapping as ToPackage, but it throws ArgumentOutOfRangeException instead of
        /// returning null.
        /// </summary>
        private Package MakePackage(Parameters.Package package)
        {
            switch (package.Type)
            {
                case Parameters.Package.PackageType.Accounts:
                    return Package.Accounts;
                case Parameters.Package.PackageType.DataCollection:
                    return Package.DataCollection;
                case Parameters.Package.PackageType.Payroll:
                    return Package.Payroll;
            }

            throw new ArgumentOutOfRangeException(nameof(package), package, null);
        }

        /// <summary>
        /// Shifts feature numbers into a per-package range by adding 1 for Accounts, 5000 for
        /// DataCollection and 10000 for Payroll; Payroll feature 7 becomes 10007, and Accounts
        /// feature 7 becomes 8.
        /// </summary>
        private int MakeFeatureId(Package package, int featureNumber)
        {
            int offset;
            switch (package)
            {
                case Package.Accounts:
                    offset = 1;
                    break;
                case Package.DataCollection:
                    offset = 5000;
                    break;
                case Package.Payroll:
                    offset = 10000;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(package), package, null);
            }

            return offset + featureNumber;
        }

        private async Task UploadDatasetConfigAsync(AuthorizationCredentials credentials, Guid datasetId)
        {
            var datasetConfig = MakeDatasetConfig(datasetId);

            await _apiClient.UpdateDatasetConfigAsync(credentials, datasetConfig).ConfigureAwait(false);
        }

        /// <summary>
        /// Virtual, so a subclass can change the settings. Flags and drive values are narrowed to
        /// byte and counts and delays to int with explicit casts, and the padded forms of the
        /// company name and the package heading are sent.
        /// </summary>
        protected virtual DatasetConfig MakeDatasetConfig(Guid datasetId)
        {
            var parameters = _companyParametersProvider.LoadedParameters;

            return new DatasetConfig
            {
                DatasetId = datasetId,
                InitFlag = (byte)parameters.InitialisationFlag,
                CompanyName = parameters.NamePadded,
                CompanyAddress = parameters.Address,
                CompanyTelephone = parameters.TelephoneNumber,
                CompanyVatNumber = parameters.VatNumber,
                CurrentSoftwareLevel = parameters.CurrentSoftwareLevel,
                MultipleCheckpointsEnabled = parameters.IsMultipleCheckpoints,
                AutomaticCheckpointsEnabled = parameters.IsAutomaticCheckpoints,
                TimedCheckpointsEnabled = parameters.IsTimedCheckpoints,
                TimedCheckpointInterval = (int)parameters.TimedCheckpointInterval,
                MaximumCheckpointedDays = (int)parameters.MaximumCheckpointedDays,
                MaximumCheckpoints = (int)parameters.MaximumCheckpoints,
                PackageHeading = parameters.PackageHeadingPadded,
                ScratchfileDrive = (byte)parameters.ScratchFileDrive,
                SortfileDrive = (byte)parameters.SortFileDrive,
                ReplyFillCharacter = parameters.ReplyFillCharacter,
                BatchProcedureCharacterDelay = (int)parameters.BatchProcedureCharacterDelay,
                BatchProcedurePromptDelay = (int)parameters.BatchProcedurePromptDelay,
                BatchProcedureHoldDelay = (int)parameters.BatchProcedureHoldDelay,
                DefaultBackupInstallationDrive = parameters.DefaultBackupInstallationDrive,
                DealerName = parameters.DealerName,
                DealerContact = parameters.DealerContact,
                DataDescription = parameters.DataDescription,
                LastFeatureAmendment = parameters.LastFeatureAmendment,
                Configured = parameters.Configured,
                PackageDescription = parameters.PackageDescription,
                ConfiguredByUser = parameters.ConfiguredByUser,
                Version = parameters.Version,
                ApplicationLicenseNumber = parameters.ApplicationLicenseNumber,
                MobileUserLimit = (int)parameters.MobileUserLimit,
                WarrantyStart = parameters.WarrantyStart
            };
        }

        /// <summary>
        /// Returns null rather than throwing for unmapped package types, which lets
        /// ProcessLicensingAsync skip the dataset step.
        /// </summary>
        private Package? ToPackage(Parameters.Package package)
        {
            switch (package.Type)
            {
                case Parameters.Package.PackageType.Accounts:
                    return Package.Accounts;

                case Parameters.Package.PackageType.Payroll:
                    return Package.Payroll;

                case Parameters.Package.PackageType.DataCollection:
                    return Package.DataCollection;

                default:
                    return null;
            }
        }
    }
}
