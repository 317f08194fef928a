/*
 * Body posted by CreateDatasetAsync. The package argument is stored as PackageId and serializes as
 * its enum number, so Hire is sent as 2.
 */
using Licensing.ApiClient.Models;

namespace Licensing.ApiClient.Models.Requests
{
    public class RegisterDatasetRequestModel
    {
        public int KernelId { get; }
        public string CompanyNumber { get;  }
        public Package PackageId { get; }

        public RegisterDatasetRequestModel(int kernelId, string companyNumber, Package package)
        {
            KernelId = kernelId;
            CompanyNumber = companyNumber;
            PackageId = package;
        }
    }
}
