/*
 * Builds the integer list on each read by keeping every search word that int.TryParse accepts.
 * Search strings pass through unchanged.
 */
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Searches
{
    public class SearchableDataExtractIntegersDecorator : SearchableDataDecoratorBase
    {
        public SearchableDataExtractIntegersDecorator(SearchableData searchableData) : base(searchableData)
        {
        }
        public override IEnumerable<IEnumerable<string>> SearchStrings => Base.SearchStrings;

        public override IEnumerable<string> SearchIntegers
        {
            get
            {
                var list = new List<string>();
                foreach (var stringList in Base.SearchStrings)
                {
                    foreach (var s in stringList)
                    {
                        // Words outside the int range, such as 3000000000, are left out, while a
                        // leading minus sign, as in -5, is accepted.
                        if (int.TryParse(s, out _)) list.Add(s);
                    }
                }
                return list;
            }

        }
    }
}
