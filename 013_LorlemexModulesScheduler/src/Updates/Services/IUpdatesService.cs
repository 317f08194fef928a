using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.Updates.Models;
using System;
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Updates.Services
{
    /// <summary>
    /// Updates Service
    /// </summary>
    public interface IUpdatesService
    {
        /// <summary>
        /// Get Updates Since
        /// </summary>
        /// <param name="start"></param>
        /// <returns></returns>
        IEnumerable<UpdateModel> GetUpdatesSince(DateTime start);

        /// <summary>
        /// Get Unread Updates
        /// </summary>
        /// <param name="start"></param>
        /// <param name="feedService"></param>
        /// <returns></returns>
        IEnumerable<UpdateModel> GetUnreadUpdatesSince(DateTime start, IFeedService feedService);
    }
}
