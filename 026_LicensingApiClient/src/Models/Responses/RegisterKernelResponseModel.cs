/*
 * Immutable reply to CreateKernelAsync, with the same three fields as Kernel: the new int id, the
 * owning instance's Guid and the licence number.
 */
using System;

namespace Licensing.ApiClient.Models.Responses
{
    public class RegisterKernelResponseModel
    {
        public int Id { get; }
        public Guid InstanceId { get; }
        public string KernelLicenceNumber { get; }

        public RegisterKernelResponseModel(int id, Guid instanceId, string kernelLicenceNumber)
        {
            Id = id;
            InstanceId = instanceId;
            KernelLicenceNumber = kernelLicenceNumber;
        }
    }
}
