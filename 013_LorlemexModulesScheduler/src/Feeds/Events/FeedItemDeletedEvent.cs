/*
 * Prism event carrying the name of a feed whose article was deleted.
 */
using Prism.Events;

namespace Lorlemex.Modules.Scheduler.Feeds.Events
{
    public class FeedItemDeletedEvent :
        PubSubEvent<FeedItemDeletedEvent>
    {
        public string FeedName { get; set; }
    }
}
