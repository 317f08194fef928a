using System;

namespace Lorlemex.Modules.Scheduler.Feeds.Data
{
    /// <summary>
    /// Feed Data
    /// </summary>
    public interface IFeedData : IEquatable<IFeedData>
    {
        /// <summary>
        /// Id
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// Deleted Flag
        /// </summary>
        bool Deleted { get; set; }

 
        /// <summary>
        /// Read flag
        /// </summary>
        bool Read { get; set; }
    }
}
