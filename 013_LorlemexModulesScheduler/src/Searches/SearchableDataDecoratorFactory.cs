/*
 * Builds the decorator chain for a search. Integer extraction wraps the split words first, so
 * integers come from the raw words; optional uppercasing follows, then whole-word or partial
 * patterns.
 */
namespace Lorlemex.Modules.Scheduler.Searches
{
    public class SearchableDataDecoratorFactory : ISearchableDataDecoratorFactory
    {
        private ISearchStringSplitter _searchStringSplitter;

        public SearchableDataDecoratorFactory(ISearchStringSplitter searchStringSplitter)
        {
            _searchStringSplitter = searchStringSplitter;
        }
        
        public SearchableData MakeDecoratedSearchableData(string searchString, SearchSettingsBase settings)
        {
            SearchableData result = new SearchableDataExtractIntegersDecorator(new SearchableData(_searchStringSplitter.SplitString(searchString)));
            
            if (!settings.IsMatchCase) result = new SearchableDataCaseInsensitiveDecorator(result);
            // For one group holding cat and 12, with neither option set, the strings become CAT%,
            // % CAT%, 12% and % 12%, and the integers stay 12.
            if (settings.IsMatchWholeWord) result = new SearchableDataWholeWordDecorator(result);
            else result = new SearchableDataPartialWordsDecorator(result);

            return result;
        }
    }
}
