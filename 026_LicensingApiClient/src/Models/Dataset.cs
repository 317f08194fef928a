using System;

namespace Licensing.ApiClient.Models
{
    /// <summary>
    /// All properties have public setters, so deserialization can populate every
    /// field.
    /// </summary>
    public class Dataset
    {
        public Guid Id { get; set; }
        public int KernelId { get; set; }
        public Package Package { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastResponse { get; set; }
        public bool IsMaster { get; set; }

    }
}
