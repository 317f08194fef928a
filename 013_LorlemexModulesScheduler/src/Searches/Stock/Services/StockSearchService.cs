/*
 * Searches a company's stock records in SQL Server and returns them as StockSearchModel items.
 * SearchAsync builds a connection string for the company loaded in CompanyContext and opens a
 * connection. MakeQuery then builds a SqlKata query over the stock table, left-joined to its
 * specification rows, and adds one OR filter for each field the stock settings enable. Each
 * dynamic row returned is mapped by MakeModel.
 */
using Lorlemex.Kernel;
using Lorlemex.Modules.Scheduler.Searches.Services;
using Lorlemex.Modules.Scheduler.Searches.Stock.Models;
using SqlKata.Execution;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Lorlemex.Kernel.Providers;
using SearchService = Lorlemex.Modules.Scheduler.Searches.Services.SearchService<Lorlemex.Modules.Scheduler.Searches.Stock.Models.StockSearchModel>;

namespace Lorlemex.Modules.Scheduler.Searches.Stock.Services
{
    public class StockSearchService:SearchService
    {
        private readonly CompanyContext _companyContext;
        private readonly ISqlConnectionStringProvider _connectionStringProvider;

        public StockSearchService(
            CompanyContext companyContext,
            ISqlConnectionStringProvider connectionStringProvider)
        {
            _companyContext = companyContext;
            _connectionStringProvider = connectionStringProvider;
        }

        public override async Task<System.Collections.Generic.IEnumerable<StockSearchModel>> SearchAsync(int limit, string searchTerm, SearchSettingsBase searchSettings)
        {
            var connectionString = MakeConnectionString();
            // The using declaration disposes the connection when the method ends, after the
            // awaited query has finished.
            using var connection = new SqlConnection(connectionString);

            var search = MakeSearchableData(searchTerm, searchSettings);

            connection.Open();

            var compiler = new SqlKata.Compilers.SqlServerCompiler();
            var db = new QueryFactory(connection, compiler);

            // Aliasing the table as "stk" matters because every column MakeQuery selects and
            // filters on is prefixed with that alias.
            var stocks = MakeQuery(limit, searchSettings, search, db.Query("accstk00 as stk"));

            return await stocks.GetAsync().ContinueWith(r => r.Result.Select(MakeModel));
        }

        /// <summary>
        /// Null description and specification lines become empty strings. For example, dl1 "Bolt"
        /// with a null dl2 gives "Bolt " because the space is always added. Specification lines are
        /// joined with no separator. A stock is resaleable only when its flag is exactly 0, and
        /// discontinued only when its flag is exactly 1.
        /// </summary>
        private StockSearchModel MakeModel(dynamic stock) =>
            new()
            {
                StockReference = (string)stock.stockReference,
                AlternativeReference = stock.stockAlternativeReference,
                Description = (stock.stockDescriptionLine1 ?? "") + " " + (stock.stockDescriptionLine2 ?? ""),
                IsResaleable = stock.stockNotResaleable == 0,
                IsDiscontinued = stock.stockIsDiscontinued == 1,
                Specification = (stock.stockSpecificationLine1 ?? "") +
                                (stock.stockSpecificationLine2 ?? "") +
                                (stock.stockSpecificationLine3 ?? "") +
                                (stock.stockSpecificationLine4 ?? "") +
                                (stock.stockSpecificationLine5 ?? "") +
                                (stock.stockSpecificationLine6 ?? "")
            };

        /// <summary>
        /// Takes the query as a parameter so it can be built without a connection. The left join
        /// keeps stocks that have no specification row of type "S"; their spec columns come back
        /// null, which MakeModel turns into empty text.
        /// </summary>
        internal SqlKata.Query MakeQuery(int limit, SearchSettingsBase searchSettings, SearchableData search, SqlKata.Query query) =>
            query
                .Limit(limit)
                .Select("stk.ref as stockReference")
                .Select("stk.alt as stockAlternativeReference")
                .Select("stk.dl1 as stockDescriptionLine1")
                .Select("stk.dl2 as stockDescriptionLine2")
                .Select("stk.fb3_6 as stockNotResaleable")
                .Select("stk.fb6_0 as stockIsDiscontinued")
                .Select("sps.spec_0 as stockSpecificationLine1")
                .Select("sps.spec_1 as stockSpecificationLine2")
                .Select("sps.spec_2 as stockSpecificationLine3")
                .Select("sps.spec_3 as stockSpecificationLine4")
                .Select("sps.spec_4 as stockSpecificationLine5")
                .Select("sps.spec_5 as stockSpecificationLine6")
                .LeftJoin("accsps00 as sps", j => j
                    .On("sps.ref", "stk.ref")
                    .Where("sps.type", "=", "S")
                )
                .Where(w =>
                {
                    // With settings of any other type no filter is added, so the query returns up
                    // to limit stocks unfiltered.
                    if(searchSettings is not StockSearchSettings ss) return w;

                    var searchStrings = search.SearchStringsToList();

                    // Each enabled field adds an OR branch inside this one grouped where. A row
                    // therefore matches if any enabled field matches.
                    if(ss.SearchByStockReference)
                        w.OrWhereSearchString("stk.ref", searchStrings, searchSettings);
                    // In SQL Server, CONCAT treats NULL arguments as empty, so a null second line
                    // does not null out the whole expression.
                    if(ss.SearchByDescription)
                        w.OrWhereSearchString("CONCAT(stk.dl1, ' ', stk.dl2)", searchStrings, searchSettings);
                    if(ss.SearchByAlternativeReference)
                        w.OrWhereSearchString("stk.alt", searchStrings, searchSettings);
                    if(ss.SearchBySpecification)
                        w.OrWhereSearchString("CONCAT(sps.spec_0, ' ', sps.spec_1, ' ', sps.spec_2, ' ', sps.spec_3, ' ', sps.spec_4, ' ', sps.spec_5)", searchStrings, searchSettings);
                    return w;
                });

        /// <summary>
        /// The connection string depends on CompanyContext.LoadedCompany, so a company must be
        /// loaded before searching.
        /// </summary>
        private string MakeConnectionString() =>
            _connectionStringProvider.MakeConnectionString(_companyContext.LoadedCompany);
    }
}
