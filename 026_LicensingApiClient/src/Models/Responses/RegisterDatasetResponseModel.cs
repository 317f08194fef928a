/*
 * Immutable reply to CreateDatasetAsync describing the created dataset. It has the fields of
 * Dataset plus CompanyNumber, and its package property is named Package, not PackageId as in the
 * request. Unlike Dataset, its properties are get-only and set only through the constructor.
 */
using System;

namespace Licensing.ApiClient.Models.Responses
{
    public class RegisterDatasetResponseModel
    {
        public Guid Id { get; }
        public int KernelId { get; }
        public string CompanyNumber { get; }
        public Package Package { get; }
        public DateTime Created { get; }
        public DateTime LastResponse { get; }
        public bool IsMaster { get; }

        public RegisterDatasetResponseModel(Guid id, int kernelId, string companyNumber, Package package, DateTime created, DateTime lastResponse, bool isMaster)
        {
            Id = id;
            KernelId = kernelId;
            CompanyNumber = companyNumber;
            Package = package;
            Created = created;
            LastResponse = lastResponse;
            IsMaster = isMaster;
        }
    }
}
