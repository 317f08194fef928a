/*
 * Splits a search string into word groups, each holding a single term. A double-quoted phrase
 * becomes one term with its quotes removed, and any other run of non-space characters becomes a
 * term as is; e.g. steel "tool hire" gives [[steel],[tool hire]].
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Lorlemex.Modules.Scheduler.Searches
{
    public class SearchStringSplitter : ISearchStringSplitter
    {
        public List<List<string>> SplitString(string str)
        {
            var result = new List<List<string>>();
            var matches = Regex.Matches(str, "[\\\"].+?[\\\"]|[^ ]+").Select(m => m.Value);

            foreach (var match in matches)
            {
                var group = new List<string>();
                // An unclosed quote such as "abc keeps its quote, and a lone " stays as typed.
                if (match.Length > 1 && match.StartsWith("\"") && match.EndsWith("\""))
                {
                    group.Add(match.Substring(1, match.Length - 2));
                }
                else
                {
                    group.Add(match);
                }

                result.Add(group);
            }

            return result;
        }
    }
}
