using System.Collections.Generic;
using System.Linq;

namespace Lorlemex.Modules.Scheduler.Searches
{
    public class SearchableDataWholeWordDecorator : SearchableDataDecoratorBase
    {
        public SearchableDataWholeWordDecorator(SearchableData searchableData) : base(searchableData)
        {
        }
        
        public override IEnumerable<IEnumerable<string>> SearchStrings => SearchStringsWholeWordOnly();
        public override IEnumerable<string> SearchIntegers => Base.SearchIntegers;

        private IEnumerable<IEnumerable<string>> SearchStringsWholeWordOnly()
        {
            // Requires a space on both sides of the word, so "cat" gives "% cat %"; the query pads
            // the column with a space at each end, so a word at the start or end still matches.
            return Base.SearchStrings.Select(l => l.Select(w => "% " + w + " %"));
        }
    }
}
