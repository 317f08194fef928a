/*
 * Finds call references in the acccon00 table with SqlKata queries against SQL Server. It searches
 * either by responsible user or by text in the subject, and returns a set of strings. Both public
 * methods take the same path: reject blank input, open a connection for the loaded company, run
 * the query, then project each row's cref into a HashSet. The query builders are static and need
 * no connection. Both keep only rows whose stat is 0, 2 or 3, which is every status CallService
 * maps except 1 (Completed).
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;

using SqlKata;
using SqlKata.Compilers;
using SqlKata.Execution;


namespace Lorlemex.Modules.Calls.Services
{
    internal class CallLookupService : ICallLookupService
    {
        private readonly CompanyContext _companyContext;
        private readonly ISqlConnectionStringProvider _sqlConnectionStringProvider;

        public CallLookupService(CompanyContext companyContext, ISqlConnectionStringProvider sqlConnectionStringProvider)
        {
            _companyContext = companyContext;
            _sqlConnectionStringProvider = sqlConnectionStringProvider;
        }

        public async Task<HashSet<string>> CallReferencesForResponsibilityAsync(string responsibility)
        {
            // Null, empty or whitespace-only input throws before any connection is opened.
            if (string.IsNullOrWhiteSpace(responsibility)) throw new ArgumentNullException(nameof(responsibility));

            // The using declaration disposes the connection when the method ends, after the
            // awaited query is done.
            using var connection = new SqlConnection(MakeConnectionString());
            connection.Open();
            var compiler = new SqlServerCompiler();
            var facory = new QueryFactory(connection, compiler);
            // ToHashSet drops duplicates, so rows with crefs A, B, A give {A, B}. A non-string
            // cref becomes null through as. If GetAsync fails, reading r.Result throws inside the
            // continuation, and the awaited task faults.
            var results = await facory
                .FromQuery(ResponsibilityQuery(responsibility))
                .GetAsync()
                .ContinueWith(r => r.Result
                    .Select(d => d.cref as string)
                    .ToHashSet());

            return results;
        }

        public async Task<HashSet<string>> CallReferencesSearch(string searchText)
        {
            // Null, empty or whitespace-only search text throws before any connection is opened.
            if (string.IsNullOrWhiteSpace(searchText)) throw new ArgumentNullException(nameof(searchText));

            using var connection = new SqlConnection(MakeConnectionString());
            connection.Open();
            var compiler = new SqlServerCompiler();
            var facory = new QueryFactory(connection, compiler);
            var results = await facory
                .FromQuery(SearchQuery(searchText))
                .GetAsync()
                .ContinueWith(r => r.Result
                    .Select(d => d.cref as string)
                    .ToHashSet());

            return results;
        }

        internal static Query ResponsibilityQuery(string responsibility)
        {
            return new Query("acccon00 as con")
                .Select("con.cref as cref")
                .Where("con.resp", "=", responsibility)
                .Where(q => q.Where("con.stat", "=", 2).OrWhere("con.stat", "=", 3).OrWhere("con.stat", "=", 0));
        }

        /// <summary>
        /// WhereContains matches the text anywhere in subj with LIKE, so "print" finds "Broken
        /// printer". The same grouped stat filter then applies.
        /// </summary>
        internal static Query SearchQuery(string searchText)
        {
            return new Query("acccon00 as con")
                .Select("con.cref as cref")
                .WhereContains("con.subj", searchText)
                .Where(q => q.Where("con.stat", "=", 2).OrWhere("con.stat", "=", 3).OrWhere("con.stat", "=", 0));
        }

        /// <summary>
        /// This is resolved on each query, so every lookup uses whichever company is loaded at that
        /// moment.
        /// </summary>
        private string MakeConnectionString()
        {
            return _sqlConnectionStringProvider.MakeConnectionString(_companyContext.LoadedCompany);
        }
    }
}
