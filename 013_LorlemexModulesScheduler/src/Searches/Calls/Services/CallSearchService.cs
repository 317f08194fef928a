/*
 * Runs a call search against SQL Server and returns the matches as CallSearchModel objects.
 * SearchAsync builds a connection string for the loaded company, opens a connection and passes a
 * SqlKata query on the call table to MakeQuery. MakeQuery adds the columns, the row limit, the
 * search-term conditions and the status and type filters from CallSearchSettings. MakeModel turns
 * each returned dynamic row into a model, using MakeDateTime to join the separate date and numeric
 * time columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Modules.Scheduler.Searches.Calls.Models;
using Lorlemex.Modules.Scheduler.Searches.Services;
using SqlKata.Compilers;
using SqlKata.Execution;

namespace Lorlemex.Modules.Scheduler.Searches.Calls.Services
{
    public class CallSearchService : SearchService<CallSearchModel>
    {
        /// <summary>
        /// Both dependencies are used only by MakeConnectionString, so the company loaded at the
        /// time SearchAsync runs decides which database is searched.
        /// </summary>
        private readonly ISqlConnectionStringProvider _connectionStringProvider;
        private readonly CompanyContext _companyContext;

        public CallSearchService(ISqlConnectionStringProvider connectionStringProvider, CompanyContext companyContext)
        {
            _connectionStringProvider = connectionStringProvider;
            _companyContext = companyContext;
        }

        public override async Task<IEnumerable<CallSearchModel>> SearchAsync(int limit, string searchTerm, SearchSettingsBase searchSettings)
        {
            var connectionString = MakeConnectionString();
            // The using declaration disposes the connection when SearchAsync returns, and that
            // happens only after the awaited query has finished.
            using var connection = new SqlConnection(connectionString);
            var search = MakeSearchableData(searchTerm, searchSettings);
            connection.Open();
            var compiler = new SqlServerCompiler();
            var db = new QueryFactory(connection, compiler);
            // Every column and condition added in MakeQuery refers to the alias con.
            var callsQuery = db.Query("acccon00 as con");
            var dbCalls = MakeQuery(limit, searchSettings, search, callsQuery).GetAsync();
            // Select is lazy, so MakeModel runs only when the caller enumerates the result, and
            // any cast failure shows up at that point rather than inside this method.
            return await dbCalls
                .ContinueWith(r => 
                    r.Result
                        .Select(MakeModel)
                );
        }

        /// <summary>
        /// The row is dynamic, so these member names must match the aliases given in MakeQuery.
        /// Status and type come back as numbers and are cast straight to the enums.
        /// </summary>
        private static CallSearchModel MakeModel(dynamic call)
        {
            return new CallSearchModel
            {
                Reference = call.callReference,
                Description = call.callSubject,
                CreatedBy = call.callCreatedBy,
                CustomerName = call.callCustomerName,
                Responsibility = call.callResponsibility,
                Type = (CallType) call.callType,
                Datecreated = MakeDateTime(call.callCreatedDate, call.callCreatedTime),
                Status = (CallStatus)call.callStatus
            };
        }

        /// <summary>
        /// A missing date gives DateTime.MinValue, and a missing time gives the date unchanged.
        /// Otherwise the decimal time is read as hours, minutes and seconds packed into one number.
        /// </summary>
        private static DateTime MakeDateTime(DateTime? date, decimal? time)
        {
            if(date == null) return DateTime.MinValue;
            if(time == null) return date.Value;
            // Hours are calculated as how many tens of thousands are in a e.g 72155 -> 7 as int division truncates the comma
            // Minutes are calculated from the e.g 72155 -> 21 by % 10000 to remove the hours, then division by 100 removes the seconds
            // Seconds are calculated from e.g 72155 -> 55 by removing the hours and minutes, % 100 then ensures it's in the form of seconds
            return new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, (int)time / 10000, (int)(time % 10000)/100, (int)time % 100);
        }

        /// <summary>
        /// Takes the caller's base query and returns it with the limit, nine columns, one nested
        /// term group and then the status and type conditions.
        /// </summary>
        internal SqlKata.Query MakeQuery(int limit, SearchSettingsBase searchSettings, SearchableData search, SqlKata.Query query)
        {
            // The customer name column is a subquery: when ref_type is 0, the name comes from
            // acccus01 matched on cusrf; otherwise it comes from accsup01 matched on suprf.
            var filteredQuery = query
                .Limit(limit)
                .Select("con.cref as callReference")
                .Select("con.subj as callSubject")
                .Select("con.stat as callStatus")
                .Select("con.ctyp as callType")
                .Select("con.resp as callResponsibility")
                .Select("con.coper as callCreatedBy")
                .Select("con.tdat as callCreatedDate")
                .Select("con.ttim as callCreatedTime")
                .SelectRaw("case when con.ref_type=0 then " +
                           "(select cus.namaa_0 from acccus01 cus where con.ref=cus.cusrf) else (select sup.namaa_0 from accsup01 sup where con.ref=sup.suprf) end as callCustomerName")
                .Where(w =>
                {
                    // Both field conditions are built inside this one nested group, so they stay
                    // in parentheses, apart from the status and type conditions added after it.
                    // With both flags off, the group adds nothing.
                    if (searchSettings is CallSearchSettings callSearchSettings)
                    {
                        // The list is built once and passed to the conditions for both fields.
                        var lst = search.SearchStringsToList();
                        if (callSearchSettings.SearchByCallReference)
                        {
                            w = w.OrWhereSearchString("con.cref", lst, searchSettings);
                        }
                        if (callSearchSettings.SearchByCallSubject)
                        {
                            w = w.OrWhereSearchString("con.subj", lst, searchSettings);
                        }
                    }
                    return w;
                });
            var filters =  filteredQuery;
            // Settings of any other type get no term, status or type conditions, which leaves only
            // the limit and the columns.
            if (searchSettings is CallSearchSettings searchSettingsSpecific)
            {
                switch (searchSettingsSpecific.CallStatus)
                {
                    // Open is not a stored status: it expands to Outstanding, Callback or
                    // InProgress.
                    case CallStatus.Open:
                        filters = filters
                            .Where(q => q
                                .Where("con.stat", "=", (int)CallStatus.Outstanding)
                                .OrWhere("con.stat", "=", (int)CallStatus.Callback)
                                .OrWhere("con.stat", "=", (int)CallStatus.InProgress));
                        break;
                    case CallStatus.All:
                        break;
                    default:
                        // Any other status is compared to con.stat by its integer value, so the
                        // enum values must equal the stored codes.
                        filters = filters.Where("con.stat", "=", (int)searchSettingsSpecific.CallStatus);
                        break;
                }
                // Each stored type filters; All leaves the type unrestricted.
                switch (searchSettingsSpecific.CallType)
                {
                    // Values not listed here, not only All, add no type condition.
                    case CallType.Sales:
                    case CallType.Telesales:
                    case CallType.Services:
                    case CallType.Accounts:
                    case CallType.RandD:
                    case CallType.Project:
                        filters = filters.Where("con.ctyp", "=", (int)searchSettingsSpecific.CallType);
                        break;
                }
            }
            return filters;
        }

        private string MakeConnectionString()
        {
            return _connectionStringProvider.MakeConnectionString(_companyContext.LoadedCompany);
        }
    }
}
