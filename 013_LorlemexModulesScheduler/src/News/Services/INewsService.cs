using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.News.Models;
using System;
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.News.Services
{
    /// <summary>
    /// News Service
    /// </summary>
    public interface INewsService
    {
        /// <summary>
        /// Get News
        /// </summary>
        /// <param name="start"></param>
        /// <returns></returns>
        IEnumerable<NewsModel> GetNewsSince(DateTime start);

        /// <summary>
        /// Get unread news
        /// </summary>
        /// <param name="start"></param>
        /// <param name="feedService"></param>
        /// <returns></returns>
        IEnumerable<NewsModel> GetUnreadNewsSince(DateTime start, IFeedService feedService);
    }
}
