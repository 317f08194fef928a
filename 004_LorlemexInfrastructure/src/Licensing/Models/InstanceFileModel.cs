/*
 * Shape of the instance JSON file: the registered instance with its API credentials, plus the
 * kernels registered under that instance.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Lorlemex.Infrastructure.Licensing.Models
{
    public class InstanceFileModel
    {
        public InstanceModel Instance { get; set; }
        public List<KernelModel> Kernels { get; set; } = new List<KernelModel>();
    }

    public class InstanceModel
    {
        public System.Guid Id { get; set; }
        public System.Guid ApiKey { get; set; }
        public string SecretKey { get; set; }
    }

    public class KernelModel
    {
        public int Id { get; set; }

        /// <summary>
        /// This is the only property given an explicit JSON name.
        /// </summary>
        [JsonPropertyName("licence_number")]
        public string LicenceNumber { get; set; }
    }
}
