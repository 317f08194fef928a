/*
 * Holds the stored state of one feed article (its id and its read and deleted flags), with value
 * equality over all three fields.
 */
using System;

namespace Lorlemex.Modules.Scheduler.Feeds.Data
{
    public class FeedData :
        IFeedData, IEquatable<IFeedData>, IEquatable<FeedData>
    {
        public int Id { get; set; }

        public bool Deleted { get; set; }

        public bool Read { get; set; }

        public bool Equals(FeedData other)
        {
            if (other == null)
            {
                return false;
            }

            return Id == other.Id
                   && Deleted == other.Deleted
                   && Read == other.Read;
        }

        public bool Equals(IFeedData other)
        {
            // An IFeedData that is not a FeedData never compares equal.
            return Equals(other as FeedData);
        }

        public override bool Equals(object other)
        {
            return Equals(other as FeedData);
        }

        public override int GetHashCode()
        {
            // Combines the same three fields as Equals, so equal instances hash alike.
            return HashCode.Combine(Id, Deleted, Read);
        }
    }
}
