/*
 * Checks how scheduler searches turn typed text into SQL. Data runs the text through
 * SearchStringSplitter and the decorator factory, which shape each word into LIKE patterns
 * according to the match-case and whole-word settings. Each search service's MakeQuery then builds
 * a SqlKata query, and Compile renders it with the SQL Server compiler. Asserts look at fragments
 * of the SQL and at the bound values, which SqlKata lists in parameter order. Checks on the last
 * bindings therefore depend on which filter a service adds last. The final test stores search
 * settings per name and per pane in a TempFolder and reads them back.
 */
using Lorlemex.Modules.Scheduler.Searches;
using Lorlemex.Modules.Scheduler.Searches.Calls.Models;
using Lorlemex.Modules.Scheduler.Searches.Calls.Services;
using Lorlemex.Modules.Scheduler.Searches.Campaigns.Models;
using Lorlemex.Modules.Scheduler.Searches.Campaigns.Services;
using Lorlemex.Modules.Scheduler.Searches.Customers.Models;
using Lorlemex.Modules.Scheduler.Searches.Customers.Services;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Services;
using Lorlemex.Modules.Scheduler.Searches.Services;
using Lorlemex.Modules.Scheduler.Searches.Stock.Models;
using Lorlemex.Modules.Scheduler.Searches.Stock.Services;
using Lorlemex.Modules.Scheduler.Searches.Suppliers.Models;
using Lorlemex.Modules.Scheduler.Searches.Suppliers.Services;
using SqlKata;
using AccountStatus = Lorlemex.Modules.Scheduler.Searches.Customers.Models.AccountStatus;
using SqlKata.Compilers;
using Xunit;

namespace Lorlemex.Tests.ModulesScheduler
{
    public class SearchTests
    {
        private static SearchableData Data(string search, SearchSettingsBase settings) =>
            new SearchableDataDecoratorFactory(new SearchStringSplitter()).MakeDecoratedSearchableData(search, settings);

        private static (string Sql, List<object> Bindings) Compile(Query query)
        {
            var result = new SqlServerCompiler().Compile(query);
            return (result.Sql, result.Bindings);
        }

        [Fact]
        public void Splitter_KeepsQuotedPhrasesTogether()
        {
            // Quoted words form one group without their quotes, and each group here holds a single
            // string.
            var groups = new SearchStringSplitter().SplitString("axis \"steel tool\" 42");

            Assert.Equal(new[] { "axis", "steel tool", "42" }, groups.Select(g => g.Single()));
        }

        [Fact]
        public void Splitter_KeepsALoneQuoteAsAWord()
        {
            // An unmatched quote is kept as a word of its own.
            var groups = new SearchStringSplitter().SplitString("axis \" 42");

            Assert.Equal(new[] { "axis", "\"", "42" }, groups.Select(g => g.Single()));
        }

        [Theory]
        [InlineData(false, false, "AXIS%|% AXIS%;42%|% 42%")]
        [InlineData(true, true, "% Axis %;% 42 %")]
        public void Decorators_FollowCaseAndWholeWordSettings(bool matchCase, bool wholeWord, string expected)
        {
            var data = Data("Axis 42", new SearchSettingsBase { IsMatchCase = matchCase, IsMatchWholeWord = wholeWord });

            Assert.Equal(expected, string.Join(";", data.SearchStrings.Select(g => string.Join("|", g))));
            // Only the all-digit word becomes a search integer.
            Assert.Equal(new[] { "42" }, data.SearchIntegers);
        }

        [Fact]
        public void CustomerQuery_SearchesTheTickedFieldsAndFiltersTheStatus()
        {
            // SearchByNamaa and SearchByTelephone are cleared, so the namaa_0 column must not be
            // searched. Prospect adds the fb4_1 filter.
            var settings = new CustomerSearchSettings { AccountStatus = AccountStatus.Prospect, SearchByNamaa = false, SearchByTelephone = false };

            var (sql, bindings) = Compile(CustomerSearchService.MakeQuery(250, settings, Data("smith 42", settings), new Query("acccus01 as cus")));

            Assert.Contains("UPPER(cus.snm) LIKE @p", sql);
            // The all-digit word is bound as 42 next to the SMITH% pattern, and cusac is matched
            // by equality rather than by LIKE.
            Assert.Contains("[cus].[cusac] = @p", sql);
            Assert.DoesNotContain("namaa_0) LIKE", sql);
            Assert.Contains("[cus].[fb4_1] = @p", sql);
            Assert.Contains(250, bindings);
            Assert.Contains("SMITH%", bindings);
            Assert.Contains("42", bindings);
            // The status filter is added last, so its value 1 ends the bindings.
            Assert.Equal(1, bindings[^1]);
        }

        [Theory]
        [InlineData(CallStatus.Open, CallType.Telesales, new[] { 0, 2, 3, 1 })]
        [InlineData(CallStatus.Completed, CallType.All, new[] { 1 })]
        public void CallQuery_ExpandsOpenStatusAndFiltersEveryStoredType(CallStatus status, CallType type, int[] filters)
        {
            var settings = new CallSearchSettings { CallStatus = status, CallType = type };

            var (sql, bindings) = Compile(new CallSearchService(null, null).MakeQuery(250, settings, Data("boiler", settings), new Query("accconxx as con")));

            Assert.Contains("UPPER(con.subj) LIKE @p", sql);
            Assert.Equal(type != CallType.All, sql.Contains("[con].[ctyp] = @p"));
            Assert.Equal(filters, bindings.Skip(bindings.Count - filters.Length).Select(Convert.ToInt32));
        }

        [Fact]
        public void CampaignQuery_MatchesTheDescription()
        {
            var settings = new CampaignSearchSettings { SearchByDescription = true };

            var (sql, bindings) = Compile(new CampaignSearchService(null, null).MakeQuery(250, settings, Data("spring", settings), new Query("acccam00 as cam")));

            Assert.Contains("UPPER(cam.des) LIKE @p", sql);
            // Without match case or whole word, the word-start pattern % SPRING% is among the
            // bindings.
            Assert.Contains("% SPRING%", bindings);
        }

        [Fact]
        public void StockQuery_WholeWordMatchPadsTheColumn()
        {
            // With the description, specification and alternative reference ticks cleared, the alt
            // column must not appear.
            var settings = new StockSearchSettings { IsMatchCase = true, IsMatchWholeWord = true, SearchByDescription = false, SearchBySpecification = false, SearchByAlternativeReference = false };

            var (sql, bindings) = Compile(new StockSearchService(null, null).MakeQuery(250, settings, Data("Bolt", settings), new Query("accstk00 as stk")));

            // Padding the column with spaces lets % Bolt % match the first and last words of the
            // reference as whole words.
            Assert.Contains("(' ' + stk.ref + ' ') LIKE @p", sql);
            Assert.DoesNotContain("stk.alt) LIKE", sql);
            Assert.Contains("% Bolt %", bindings);
        }

        [Fact]
        public void SupplierQuery_FiltersClosedAccounts()
        {
            var settings = new SupplierSearchSettings { AccountStatus = Lorlemex.Modules.Scheduler.Searches.Suppliers.Models.AccountStatus.Closed };

            var (sql, bindings) = Compile(new SupplierSearchService(null, null).MakeQuery(settings, Data("acme", settings), new Query("accsup01 as sup")));

            Assert.Contains("UPPER(sup.snm) LIKE @p", sql);
            Assert.Contains("[sup].[fb3_1] = @p", sql);
            // Closed filters on fb3_1 only, and that value is bound as the string "1" at the end.
            Assert.DoesNotContain("[sup].[fb3_2] = @p", sql);
            Assert.Equal("1", bindings[^1]);
        }

        [Fact]
        public void SalesOrderQuery_PrefixesTheDocumentReferenceByType()
        {
            var settings = new SalesOrderSearchSettings { SearchByDocumentReference = true, SearchByStockReference = false };

            // The document type decides the prefix added to the reference pattern: for a
            // quotation, 123 becomes QUO123%.
            var (sql, bindings) = Compile(new SalesOrderSearchService(DocumentType.Quotation, null, null).MakeQuery(250, settings, Data("123", settings), new Query("/acc/SalesOrders as order")));

            Assert.Contains("UPPER(DocumentReference) LIKE @p", sql);
            Assert.Contains("QUO123%", bindings);
            // The last four bindings come from filters added after the text search, and the test
            // pins both their values and their order.
            Assert.Equal(new object[] { "S", "1", "0", "0" }, bindings.Skip(bindings.Count - 4));
        }

        [Fact]
        public void SearchSettings_WrittenAndReadBack_PerSearchAndPerPane()
        {
            using var folder = new TempFolder();
            var readerWriter = new SearchSettingsReaderWriter(new System.IO.Abstractions.FileSystem(), folder.Filestore(), Contexts.User());
            var pane = Guid.NewGuid();

            // SaveAsDefault keeps settings under a search name, and SaveToGuid keeps them under a
            // pane id.
            readerWriter.SaveAsDefault(new CustomerSearchSettings { AccountStatus = AccountStatus.Closed, IsMatchCase = true }, "customers");
            readerWriter.SaveToGuid(new StockSearchSettings { SearchByDescription = false }, pane);

            var loaded = readerWriter.LoadDefault<CustomerSearchSettings>("customers");
            Assert.Equal(AccountStatus.Closed, loaded.AccountStatus);
            Assert.True(loaded.IsMatchCase);
            Assert.False(readerWriter.LoadFromGuid<StockSearchSettings>(pane).SearchByDescription);
            // An unknown pane id gives null, whereas an unsaved search name gives fresh settings
            // whose AccountStatus is All.
            Assert.Null(readerWriter.LoadFromGuid<StockSearchSettings>(Guid.NewGuid()));
            Assert.Equal(AccountStatus.All, readerWriter.LoadDefault<CustomerSearchSettings>("suppliers").AccountStatus);
        }
    }
}
