using System;

namespace Licensing.ApiClient.Models
{
    /// <summary>
    /// All properties are get-only and there is no constructor, so deserialization leaves every
    /// field at its default value.
    /// </summary>
    public class Dataset
    {
        public Guid Id { get; }
        public int KernelId { get; }
        public Package Package { get; }
        public DateTime Created { get; }
        public DateTime LastResponse { get; }
        public bool IsMaster { get; }

    }
}
