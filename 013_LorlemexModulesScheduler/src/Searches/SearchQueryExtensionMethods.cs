/*
 * Appends free-text and integer search conditions to a SqlKata query, each as one parenthesised
 * group OR'd onto whatever the query already holds. Terms inside a word group are OR'd together;
 * groups are AND'd when IsMatchAllWords is set and OR'd otherwise. Terms are bound as parameters
 * exactly as given, with no wildcards added here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlKata;

namespace Lorlemex.Modules.Scheduler.Searches
{
    public static class SearchQueryExtensionMethods
    {
        public static Query OrWhereSearchString(this Query query, string column, List<List<string>> searchStrings,
            SearchSettingsBase searchSettings)
        {
            // Without match-case only the column side is wrapped in UPPER; the terms themselves
            // are not changed here.
            var col = searchSettings.IsMatchCase ? column : $"UPPER({column})";

            return query.OrWhere(
                q =>
                {
                    Query AddConditions(Query queryGroup, List<string> terms)
                    {
                        // For whole-word matching the column is padded with a space on each side,
                        // using + concatenation. A pattern such as '% AXIS %' can then also match
                        // a word at the very start or end of the value.
                        string sql = searchSettings.IsMatchWholeWord ? $"(' ' + {col} + ' ') LIKE ?" : $"{col} LIKE ?";

                        foreach (var term in terms)
                        {
                            queryGroup.OrWhereRaw(sql, term);
                        }

                        return queryGroup;
                    }

                    foreach (var group in searchStrings)
                    {
                        // Example: [["STEEL"],["TOOL-HIRE"]] with IsMatchAllWords gives (col LIKE
                        // STEEL) AND (col LIKE TOOL-HIRE); without it the two groups are OR'd.
                        if (searchSettings.IsMatchAllWords)
                        {
                            q.Where(queryGroup => AddConditions(queryGroup, group));
                        }
                        else
                        {
                            q.OrWhere(queryGroup => AddConditions(queryGroup, group));
                        }
                    }

                    return q;
                });
        }

        public static Query OrWhereSearchInteger(this Query query, string column, List<string> searchIntegers)
        {
            // An empty list leaves the query unchanged rather than appending an empty group; each
            // value is compared with = as a bound parameter.
            if (!searchIntegers.Any())
            {
                return query;
            }

            return query.OrWhere(q =>
            {
                searchIntegers.ForEach(i =>
                    {
                        q.OrWhere(column, "=", i);
                    }
                );

                return q;
            });
        }

        public static Query OrWhereIgnoreWhitespace(this Query query, string column, List<List<string>> searchStrings,
            SearchSettingsBase searchSettings)
        {
            var col = searchSettings.IsMatchCase ? column : $"UPPER({column})";
            // Spaces are stripped from the column, after any upper-casing, and below from each
            // term, so 'tool hire' and 'toolhire' compare equal; only the space character is
            // removed.
            col = $"REPLACE({col}, ' ', '')";

            return query.OrWhere(
                q =>
                {
                    Query AddConditions(Query queryGroup, List<string> terms)
                    {
                        string sql = searchSettings.IsMatchWholeWord ? $"(' ' + {col} + ' ') LIKE ?" : $"{col} LIKE ?";

                        foreach (var term in terms)
                        {
                            queryGroup.OrWhereRaw(sql, term);
                        }

                        return queryGroup;
                    }

                    foreach (var group in searchStrings)
                    {
                        if (searchSettings.IsMatchAllWords)
                        {
                            q.Where(queryGroup =>
                                AddConditions(queryGroup, group.Select(s => s.Replace(" ", "")).ToList()));
                        }
                        else
                        {
                            q.OrWhere(queryGroup =>
                                AddConditions(queryGroup, group.Select(s => s.Replace(" ", "")).ToList()));
                        }
                    }

                    return q;
                });
        }
    }
}
