/*
 * Links a group and company number to a kernel. The immutable KernelGroupCompany is both sent and
 * returned by CreateKernelCompanyGroup, and KernelGroupCompanies is a plain List of them.
 */
using System.Collections.Generic;

namespace Licensing.ApiClient.Models
{
    public class KernelGroupCompany
    {
        public int KernelId { get; }
        public string GroupNumber { get; }
        public string CompanyNumber { get; }

        public KernelGroupCompany(int kernelId, string groupNumber, string companyNumber)
        {
            KernelId = kernelId;
            GroupNumber = groupNumber;
            CompanyNumber = companyNumber;
        }
    }

    public class KernelGroupCompanies : List<KernelGroupCompany>
    {
    }
}
