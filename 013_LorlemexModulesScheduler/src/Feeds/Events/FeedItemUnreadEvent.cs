/*
 * Prism event carrying the name of a feed whose article was marked unread.
 */
using Prism.Events;

namespace Lorlemex.Modules.Scheduler.Feeds.Events
{
    public class FeedItemUnreadEvent :
        PubSubEvent<FeedItemUnreadEvent>
    {
        public string FeedName { get; set; }
    }
}
