/*
 * Plain data for one news article parsed from the feed; Read tracks whether the user has seen it.
 */
using System;
using Lorlemex.Modules.Scheduler.Feeds.Models;

namespace Lorlemex.Modules.Scheduler.News.Models
{
    public class NewsModel : IBaseFeedModel
    {
        public int Id { get; set; }
        public bool Read { get; set; }
        public string Url { get; set; }
        public string Description { get; set; }
        public DateTime DateTime { get; set; }
        public string Department { get; set; }
    }
}
