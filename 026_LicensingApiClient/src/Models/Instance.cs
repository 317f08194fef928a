/*
 * Immutable record of a registered instance, holding its Guid id and creation time, returned by
 * GetInstanceAsync.
 */
using System;

namespace Licensing.ApiClient.Models
{
    public class Instance
    {
        public Guid Id { get; }
        public DateTime Created { get; }

        public Instance(Guid id, DateTime created)
        {
            Id = id;
            Created = created;
        }
    }
}
