/*
 * Searches the loaded company's supplier records in SQL Server and returns each match as a
 * SupplierSearchModel. SearchAsync builds a connection string from the company context, opens a
 * connection, has MakeQuery add columns, joins and filters to a SqlKata query, runs it, and maps
 * each dynamic row through MakeModel. MakeModel reads rows by the column aliases that MakeQuery
 * assigns, so the two methods must keep the same alias names. Text and status filters are added
 * only when the settings are SupplierSearchSettings.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Modules.Scheduler.Searches.Services;
using Lorlemex.Modules.Scheduler.Searches.Suppliers.Models;
using SqlKata;
using SqlKata.Compilers;
using SqlKata.Execution;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace Lorlemex.Modules.Scheduler.Searches.Suppliers.Services
{
    public class SupplierSearchService : SearchService<SupplierSearchModel>
    {
        private readonly CompanyContext _companyContext;
        private readonly ISqlConnectionStringProvider _sqlConnectionStringProvider;

        public SupplierSearchService(CompanyContext companyContext, ISqlConnectionStringProvider sqlConnectionStringProvider)
        {
            _companyContext = companyContext;
            _sqlConnectionStringProvider = sqlConnectionStringProvider;
        }

        public override async Task<IEnumerable<SupplierSearchModel>> SearchAsync(int limit, string searchTerm, SearchSettingsBase searchSettings)
        {
            // The connection string is built on every call, so each search runs against whichever
            // company is loaded at that moment.
            string connectionString = MakeConnectionString();

            using var connection = new SqlConnection(connectionString);

            // The search term and settings become SearchableData, whose SearchStringsToList output
            // feeds every OrWhereSearchString condition in MakeQuery.
            var data = MakeSearchableData(searchTerm, searchSettings);

            // The using declaration disposes this connection when the method finishes, after the
            // awaited query has completed.
            connection.Open();

            var compiler = new SqlServerCompiler();
            var db = new QueryFactory(connection, compiler);

            // The alias "sup" is the one that every selected column, join key and filter in
            // MakeQuery refers to.
            var query = db.Query("accsup01 as sup");

            // Select is lazy, so MakeModel runs on each row only when the caller enumerates the
            // returned sequence.
            return await MakeQuery(searchSettings, data, query).GetAsync().ContinueWith(r =>
            {
                return r.Result.Select(MakeModel);
            });
        }

        /// <summary>
        /// Reads the aliases set in MakeQuery. For AccountStatus, a closed flag of 1 gives Closed;
        /// otherwise a prospect flag of 1 gives Prospect; otherwise Live. For example, closed 0 and
        /// prospect 1 gives Prospect, while closed 1 and prospect 1 gives Closed.
        /// </summary>
        private SupplierSearchModel MakeModel(dynamic supplier)
        {
            SupplierSearchModel model = new SupplierSearchModel
            {
                Reference = supplier.supplierReference,
                Ledger = supplier.supplierLedgerNumber,
                AccountNumber = supplier.supplierAccountNumber,
                Address1 = supplier.supplierAddressLine1,
                Description = supplier.supplierAddressLine1,
                Shortname = supplier.supplierShortname,
                SupplierGroupCode = supplier.supplierGroupCode,
                SupplierGroupDescription = supplier.supplierGroupDescription,
                ClickableUrl = supplier.supplierUrl,
                AccountCreated = supplier.supplierAccountCreatedDate,
                CurrencyCode = supplier.supplierCurrencyCode,
                Balance = supplier.supplierBalance,
                AccountStatus = (supplier.supplierIsClosed == 1) ? AccountStatus.Closed : (supplier.supplierIsProspect == 1) ? AccountStatus.Prospect : AccountStatus.Live
            };

            return model;
        }

        /// <summary>
        /// Adds columns, joins and filters to the query it is given and returns that same query, so
        /// the caller can go on to execute it.
        /// </summary>
        internal Query MakeQuery(SearchSettingsBase searchSettings, SearchableData search, Query query)
        {
            // The joins are left joins, so a supplier with no matching group, url or second
            // supplier-table row is still returned, with null in those columns.
            query
                .Select("sup.suprf as supplierReference")
                .Select("sup.pln as supplierLedgerNumber")
                .Select("sup.supac as supplierAccountNumber")
                .Select("sup.snm as supplierShortname")
                .Select("sup.namaa_0 as supplierAddressLine1")
                .Select("sup.grp as supplierGroupCode")
                .Select("sup.dac as supplierAccountCreatedDate")
                .Select("sup.bal as supplierBalance")
                .Select("sup.fb3_1 as supplierIsClosed")
                .Select("sup.fb3_2 as supplierIsProspect")
                .Select("sgd.des as supplierGroupDescription")
                .Select("url.url as supplierUrl")
                .Select("ctrl.ccode as supplierCurrencyCode")
                .LeftJoin("accsgd00 as sgd", "sgd.record", "sup.grp")
                .LeftJoin("accurl04 as url", (j) => j.On("url.lno", "sup.pln").On("url.sup", "sup.supac"))
                .LeftJoin("accsup00 as ctrl", "ctrl.pln", "sup.pln")
                .Where(w =>
                {
                    // With any other settings type this group gets no conditions, and search
                    // strings do not filter the rows.
                    if (searchSettings is SupplierSearchSettings s)
                    {
                        var searchStringsList = search.SearchStringsToList();

                        // Every enabled flag adds OR conditions to one grouped where. A row
                        // matches if any chosen column matches; for example, with the reference
                        // and shortname flags on, three columns are tested.
                        if (s.SearchBySupplierReference)
                        {
                            w.OrWhereSearchString("sup.suprf", searchStringsList, searchSettings);
                            w.OrWhereSearchString("sup.supac", searchStringsList, searchSettings);
                        }

                        if (s.SearchByShortname)
                        {
                            w.OrWhereSearchString("sup.snm", searchStringsList, searchSettings);
                        }

                        // This one flag tests all six address-line columns.
                        if (s.SearchByNamaa)
                        {
                            w.OrWhereSearchString("sup.namaa_0", searchStringsList, searchSettings);
                            w.OrWhereSearchString("sup.namaa_1", searchStringsList, searchSettings);
                            w.OrWhereSearchString("sup.namaa_2", searchStringsList, searchSettings);
                            w.OrWhereSearchString("sup.namaa_3", searchStringsList, searchSettings);
                            w.OrWhereSearchString("sup.namaa_4", searchStringsList, searchSettings);
                            w.OrWhereSearchString("sup.namaa_5", searchStringsList, searchSettings);
                        }
                    }

                    return w;
                });

            // The status filter is ANDed with the grouped text conditions, so a row must pass
            // both.
            if (searchSettings is SupplierSearchSettings sss)
            {
                // An AccountStatus other than these three cases adds no status filter.
                switch (sss.AccountStatus)
                {
                    case AccountStatus.Live:
                        // Live requires both the closed and the prospect flags to be 0, the same
                        // case that MakeModel maps to Live.
                        query.Where("sup.fb3_1", "=", "0").Where("sup.fb3_2", "=", "0");
                        break;
                    case AccountStatus.Prospect:
                        query.Where("sup.fb3_1", "=", "0").Where("sup.fb3_2", "=", "1");
                        break;
                    case AccountStatus.Closed:
                        // Closed ignores the prospect flag, as in MakeModel, where closed takes
                        // precedence over prospect.
                        query.Where("sup.fb3_1", "=", "1");
                        break;
                }
            }

            return query;
        }

        private string MakeConnectionString()
        {
            // The provider is given the currently loaded company to build the connection string.
            return _sqlConnectionStringProvider.MakeConnectionString(_companyContext.LoadedCompany);
        }
    }
}
