using System.Collections.Generic;
using System.Linq;

namespace Lorlemex.Modules.Scheduler.Searches
{
    /// <summary>
    /// Uppercases every search word of the wrapped data lazily on each read, using the current
    /// culture, and passes the integer list through unchanged.
    /// </summary>
    public class SearchableDataCaseInsensitiveDecorator : SearchableDataDecoratorBase
    {
        public SearchableDataCaseInsensitiveDecorator(SearchableData searchableData) : base(searchableData)
        {
        }
        
        public override IEnumerable<IEnumerable<string>> SearchStrings => Base.SearchStrings.Select(l => l.Select(s => s.ToUpper()));
        public override IEnumerable<string> SearchIntegers => Base.SearchIntegers;
    }
}
