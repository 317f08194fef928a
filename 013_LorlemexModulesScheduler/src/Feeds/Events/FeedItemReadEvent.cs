/*
 * Prism event carrying the name of a feed whose article was marked read.
 */
using Prism.Events;

namespace Lorlemex.Modules.Scheduler.Feeds.Events
{
    public class FeedItemReadEvent :
        PubSubEvent<FeedItemReadEvent>
    {
         public string FeedName { get; set; }
    }
}
