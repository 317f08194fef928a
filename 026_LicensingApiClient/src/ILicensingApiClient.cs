/*
 * Contract for the licensing server calls: read and create instances, kernels, kernel company
 * groups and datasets, and read or write kernel settings, dataset settings and dataset feature
 * lists. Every method is asynchronous and, apart from instance creation, takes
 * AuthorizationCredentials that sign that one request. Identifiers differ by resource: instances
 * and datasets use a Guid, kernels use an int, and a company group is addressed by kernel id plus
 * group and company number.
 */
using Licensing.ApiClient.Models;
using Licensing.ApiClient.Models.Responses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Licensing.ApiClient
{
    public interface ILicensingApiClient
    {
        Task<Instance> GetInstanceAsync(AuthorizationCredentials credentials, Guid id);
        /// <summary>
        /// Takes no credentials, so it can be called before any key exists; its response carries an
        /// ApiKey and a SecretKey.
        /// </summary>
        Task<RegisterInstanceResponseModel> CreateInstanceAsync(string domainName, string serverName, string lorlemexHome);

        Task<Kernel> GetKernelAsync(AuthorizationCredentials credentials, int id);
        Task<RegisterKernelResponseModel> CreateKernelAsync(AuthorizationCredentials credentials, Guid instanceId, string kernelLicenceNumber);

        Task<KernelConfig> GetKernelConfigAsync(AuthorizationCredentials credentials, int id);
        Task<KernelConfig> UpdateKernelConfigAsync(AuthorizationCredentials credentials, KernelConfig kernelConfig);

        Task<KernelGroupCompanies> GetKernelCompanyGroups(AuthorizationCredentials credentials, int kernelId);
        Task<KernelGroupCompany> GetKernelCompanyGroup(AuthorizationCredentials credentials, int kernelId, string groupNumber, string companyNumber);
        Task<KernelGroupCompany> CreateKernelCompanyGroup(AuthorizationCredentials credentials, KernelGroupCompany companyGroup);

        Task<Dataset> GetDatasetAsync(AuthorizationCredentials credentials, Guid id);
        Task<RegisterDatasetResponseModel> CreateDatasetAsync(AuthorizationCredentials credentials, int kernelId, string companyNumber, Package package);

        Task<DatasetConfig> GetDatasetConfigAsync(AuthorizationCredentials credentials, Guid datasetId);
        Task<DatasetConfig> CreateDatasetConfigAsync(AuthorizationCredentials credentials, DatasetConfig datasetConfig);
        Task<DatasetConfig> UpdateDatasetConfigAsync(AuthorizationCredentials credentials, DatasetConfig datasetConfig);

        Task<DatasetFeatures> GetDatasetFeaturesAsync(AuthorizationCredentials credentials, Guid datasetId);
        /// <summary>
        /// Sends the dataset id with the feature ids; the implementation issues a POST, so success
        /// requires HTTP 201.
        /// </summary>
        Task<UploadDatasetFeaturesResponse> UpdateDatasetFeaturesAsync(AuthorizationCredentials credentials, Guid datasetId, IEnumerable<int> features);

    }
}
