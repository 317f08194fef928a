/*
 * Base class for the search decorators: it keeps the wrapped data in Base and forwards both
 * properties to it, so subclasses override only what they change.
 */
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Searches
{
    public abstract class SearchableDataDecoratorBase : SearchableData
    {
        public SearchableData Base { get; }
        
        public override IEnumerable<IEnumerable<string>> SearchStrings => Base.SearchStrings;
        public override IEnumerable<string> SearchIntegers => Base.SearchIntegers;

        public SearchableDataDecoratorBase(SearchableData data)
        {
            Base = data;
        }
    }
}
