using Lorlemex.Modules.Scheduler.Feeds.Data;
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Feeds.Services
{
    /// <summary>
    /// Feed Service
    /// </summary>
    public interface IFeedService
    {
        /// <summary>
        /// Mark item deleted
        /// </summary>
        /// <param name="feedName"></param>
        /// <param name="id"></param>
        void MarkItemDeleted(string feedName, int id);

        /// <summary>
        /// Set item read flag
        /// </summary>
        /// <param name="feedName"></param>
        /// <param name="id"></param>
        /// <param name="read"></param>
        void MarkItemRead(string feedName, int id, bool read);

        /// <summary>
        /// Read Feed
        /// </summary>
        /// <param name="feedName"></param>
        /// <returns></returns>
        Dictionary<int, IFeedData> ReadFeed(string feedName);
    }
}
