/*
 * Carries search words as groups of strings plus a list of integer strings; it is the innermost
 * object the decorators here wrap, and its virtual properties let each decorator rewrite what it
 * reads.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lorlemex.Modules.Scheduler.Searches
{
    public class SearchableData 
    {
        public virtual IEnumerable<IEnumerable<string>> SearchStrings { get; }
        public virtual IEnumerable<string> SearchIntegers { get; }
        
        public SearchableData()
        {
            SearchStrings = new List<List<string>>();
            SearchIntegers = new List<string>();
        }
        
        public SearchableData(List<List<string>> strings, List<string> integers)
        {
            SearchStrings = strings ?? throw new System.ArgumentNullException(nameof(strings));
            SearchIntegers = integers ?? throw new System.ArgumentNullException(nameof(integers));
        }

        public SearchableData(List<List<string>> strings) : this(strings, new List<string>())
        {
        }

        /// <summary>
        /// Copies each group into a new list. This also runs any lazy Select chain that a decorator
        /// has put on SearchStrings.
        /// </summary>
        public List<List<string>> SearchStringsToList()
        {
            var l = new List<List<string>>();
            l.AddRange(SearchStrings.Select(l => l.ToList()));
            return l;
        }
    }
}
