/*
 * Runs a sales order search against SQL Server. It opens a connection built for the company
 * context's loaded company and queries the sales orders table, left-joined to customers. MakeQuery
 * adds the row limit, the selected columns, the term conditions chosen by the settings, and fixed
 * flag filters set by the document type. Returned rows are mapped by MakeModel. The document type
 * is fixed at construction and drives both the reference prefix and the flag filters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models;
using Lorlemex.Modules.Scheduler.Searches.Services;
using SqlKata.Compilers;
using SqlKata.Execution;

namespace Lorlemex.Modules.Scheduler.Searches.SalesOrders.Services
{
    public class SalesOrderSearchService : SearchService<SalesOrderSearchModel>
    {
        /// <summary>
        /// Chooses both the prefix added to document reference terms and the
        /// Quotation/ServiceContract/StandingOrder values filtered on.
        /// </summary>
        private readonly DocumentType _documentType;
        private readonly ISqlConnectionStringProvider _sqlStringProvider;
        private readonly CompanyContext _companyContext;

        public SalesOrderSearchService(DocumentType documentType, CompanyContext companyContext, ISqlConnectionStringProvider sqlStringProvider)
        {
            _documentType = documentType;
            _sqlStringProvider = sqlStringProvider;
            _companyContext = companyContext;
        }

        public override async Task<IEnumerable<SalesOrderSearchModel>> SearchAsync(int limit, string searchTerm, SearchSettingsBase searchSettings)
        {
            var connectionString = MakeConnectionString();
            using (var connection = new SqlConnection(connectionString))
            {
                var searchableData = MakeSearchableData(searchTerm, searchSettings);

                connection.Open();
                var compiler = new SqlServerCompiler();
                var queryFactory = new QueryFactory(connection, compiler);
                // The alias "order" is referenced by MakeQuery in the join and in the flag
                // filters, so those conditions depend on it.
                var table = queryFactory.Query("/acc/SalesOrders as order");

                // The await sits inside the using block, so the connection stays open until the
                // rows have been fetched.
                return await MakeQuery(limit, searchSettings, searchableData, table).GetAsync()
                    .ContinueWith(r => r.Result.Select(MakeModel));
            }
        }

        /// <summary>
        /// Reads dynamic members by column name, so each name must match a selected column or
        /// alias. For example, CustomerName comes from the "cus.Name as CustomerName" alias, and
        /// FullDescription fills StockDescription.
        /// </summary>
        private SalesOrderSearchModel MakeModel(dynamic order)
        {
            var model = new SalesOrderSearchModel();

            model.Reference = order.DocumentReference;
            model.StockReference = order.StockReference;
            model.CustomerReference = order.CustomerReference;
            model.StockDescription = order.FullDescription;
            model.CustomerName = order.CustomerName;
            model.NetValueCurrency = order.NetValueCurrency;
            model.NetValueOutstanding = order.NetValueOutstanding;
            model.EnteredDate = order.EnteredDate;
            model.DueDate = order.DueDate;

            return model;
        }

        internal SqlKata.Query MakeQuery(int limit, SearchSettingsBase searchSettings, SearchableData search, SqlKata.Query query)
        {
            // CustomerReference is qualified with "order" because both joined tables have that
            // column. The left join keeps orders with no matching customer, whose CustomerName is
            // then null.
            query
                .Limit(limit)
                .Select("DocumentReference")
                .Select("StockReference")
                .Select("order.CustomerReference")
                .Select("FullDescription")
                .Select("NetValueCurrency")
                .Select("NetValueOutstanding")
                .Select("EnteredDate")
                .Select("DueDate")
                .Select("cus.Name as CustomerName")
                .LeftJoin("/acc/Customers as cus", "cus.CustomerReference", "order.CustomerReference")
                .Where(q =>
                {
                    // For settings of any other type, no term condition is added and only the
                    // document type filters apply.
                    if (searchSettings is SalesOrderSearchSettings settings)
                    {
                        var searchList = search.SearchStringsToList();

                        if (settings.SearchByDocumentReference)
                        {
                            // Every search string gets the type's prefix. For example, with the
                            // Quotation type the term "123" becomes "QUO123" before it is matched
                            // against DocumentReference.
                            var searchList2 = searchList.Select(l => l.Select(s => MakeDocumentReferencePrefix(_documentType) + s).ToList()).ToList();

                            q = q.OrWhereSearchString("DocumentReference", searchList2, searchSettings);
                        }

                        if (settings.SearchByStockReference)
                        {
                            // Stock references are matched against the terms as entered, with no
                            // prefix.
                            q = q.OrWhereSearchString("StockReference", searchList, searchSettings);
                        }
                    }

                    return q;
                });

            // The SalesOrder type has no case below, so it keeps all three flags at "0". Contract
            // sets ServiceContract and StandingOrder to "1", and ContractRequest sets all three to
            // "1".
            var type = "S";
            var quotation = "0";
            var serviceContract = "0";
            var standingOrder = "0";

            switch (_documentType)
            {
                case DocumentType.Quotation:
                    quotation = "1";
                    break;

                case DocumentType.Contract:
                    serviceContract = "1";
                    standingOrder = "1";
                    break;

                case DocumentType.ContractRequest:
                    quotation = "1";
                    serviceContract = "1";
                    standingOrder = "1";
                    break;
            }

            // The four equality conditions sit in one nested group, which SqlKata ANDs with the
            // term group above.
            return query
                .Where(q => q.Where("order.Type", type).Where("order.Quotation", quotation).Where("order.ServiceContract", serviceContract).Where("order.StandingOrder", standingOrder));
        }

        private static string MakeDocumentReferencePrefix(DocumentType documentType)
        {
            switch (documentType)
            {
                case DocumentType.SalesOrder:
                    return "ORD";
                    
                case DocumentType.Quotation:
                    return "QUO";

                case DocumentType.Contract:
                    return "SCO";

                case DocumentType.ContractRequest:
                    return "SCR";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds the connection string for whichever company is loaded at the time of each search.
        /// </summary>
        private string MakeConnectionString()
        {
            return _sqlStringProvider.MakeConnectionString(_companyContext.LoadedCompany);
        }
    }
}
