/*
 * Immutable kernel record returned by GetKernelAsync, holding an int id, the owning instance's
 * Guid and the licence number.
 */
namespace Licensing.ApiClient.Models
{
    public class Kernel
    {
        public int Id { get; }
        public System.Guid InstanceId { get; }
        public string KernelLicenceNumber { get; }

        public Kernel(int id, System.Guid instanceId, string kernelLicenceNumber)
        {
            Id = id;
            InstanceId = instanceId;
            KernelLicenceNumber = kernelLicenceNumber;
        }
    }
}
