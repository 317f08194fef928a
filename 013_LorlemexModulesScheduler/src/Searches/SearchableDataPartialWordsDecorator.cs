/*
 * Turns each search word into two wildcard patterns, one matching the word at the start of the
 * text and one matching it after a space; integers pass through.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lorlemex.Modules.Scheduler.Searches
{
    public class SearchableDataPartialWordsDecorator : SearchableDataDecoratorBase
    {
        public SearchableDataPartialWordsDecorator(SearchableData searchableData) : base(searchableData)
        {
        }
        
        public override IEnumerable<IEnumerable<string>> SearchStrings => SearchStringsBeginsWith();
        public override IEnumerable<string> SearchIntegers => Base.SearchIntegers;

        private IEnumerable<IEnumerable<string>> SearchStringsBeginsWith()
        {
            // For example, cat gives cat% and % cat%.
            return Base.SearchStrings.Select(l => l.SelectMany(w => new List<string>() { w + "%", "% " + w + "%" }));
        }
    }
}
