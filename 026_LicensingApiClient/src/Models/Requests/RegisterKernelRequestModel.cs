/*
 * Immutable body that CreateKernelAsync posts to register a kernel licence number under an
 * instance's Guid.
 */
using System;

namespace Licensing.ApiClient.Models.Requests
{
    public class RegisterKernelRequestModel
    {
        public Guid InstanceId { get; }
        public string KernelLicenceNumber { get; }

        public RegisterKernelRequestModel(Guid instanceId, string kernelLicenceNumber)
        {
            InstanceId = instanceId;
            KernelLicenceNumber = kernelLicenceNumber;
        }
    }
}
