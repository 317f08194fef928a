/*
 * Searches customer accounts for the currently loaded company and returns them as
 * CustomerSearchModel objects. SearchAsync opens a SQL Server connection for that company and
 * hands a base query on the customer table to MakeQuery. MakeQuery selects and aliases the needed
 * columns and left-joins the lookup tables. It ORs together the search conditions chosen in
 * CustomerSearchSettings, then ANDs on an account-status filter. Each returned row is mapped to a
 * model by MakeModel, which reads the rows by the aliases MakeQuery assigns, so the two must be
 * changed together.
 */
#nullable disable

using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Modules.Scheduler.Searches.Customers.Models;
using Lorlemex.Modules.Scheduler.Searches.Services;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using SqlKata;
using SqlKata.Compilers;
using SqlKata.Execution;
using System.Linq;

namespace Lorlemex.Modules.Scheduler.Searches.Customers.Services
{
    /// <summary>
    /// Runs customer searches through SqlKata against the database whose connection string is
    /// chosen for the loaded company.
    /// </summary>
    public class CustomerSearchService : SearchService<CustomerSearchModel>
    {
        private readonly ISqlConnectionStringProvider _connectionStringProvider;
        private readonly CompanyContext _companyContext;

        public CustomerSearchService(
            ISqlConnectionStringProvider connectionStringProvider,
            CompanyContext companyContext)
        {
            _connectionStringProvider = connectionStringProvider;
            _companyContext = companyContext;
        }

        /// <summary>
        /// The limit caps the row count, and searchSettings decides which columns are searched.
        /// Settings that are not CustomerSearchSettings add neither search conditions nor a status
        /// filter, so those searches are bounded only by the limit.
        /// </summary>
        public override async Task<IEnumerable<CustomerSearchModel>> SearchAsync(int limit, string searchTerm, SearchSettingsBase searchSettings)
        {
            var connectionString = MakeConnectionString();
            using var connection = new SqlConnection(connectionString);
            var search = MakeSearchableData(searchTerm, searchSettings);

            // The connection is opened synchronously and is disposed when the method returns.
            connection.Open();
            var compiler = new SqlServerCompiler();
            var db = new QueryFactory(connection, compiler);
            
            // The Select in the continuation is lazy, so MakeModel runs for each row only when the
            // caller enumerates the result.
            return await MakeQuery(limit, searchSettings, search, db.Query("acccus01 as cus"))
                                    .GetAsync()
                                    .ContinueWith(r => r.Result.Select(MakeModel));

        }
       
        /// <summary>
        /// Expects a row shaped by MakeQuery's aliases. The dynamic casts are resolved at run time,
        /// so a column type that does not convert throws here.
        /// </summary>
        private static CustomerSearchModel MakeModel(dynamic customer)
        {
            CustomerSearchModel customerModel = new CustomerSearchModel();
            customerModel.Ledger = (byte)customer.customerLedger;
            customerModel.AccountNumber = (uint)customer.customerAccountNumber;
            // A null head office account leaves HeadOfficeAccountNumber at its default. An
            // explicit decimal-to-uint conversion throws OverflowException for values outside the
            // uint range.
            decimal? headOfficeAccountNumber = customer.headOfficeAccountNumber;
            if (headOfficeAccountNumber.HasValue)
            {
                customerModel.HeadOfficeAccountNumber = (uint)headOfficeAccountNumber.Value;
            }
            customerModel.CustomerReference = (string)customer.customerReference;
            customerModel.Shortname = (string)customer.customerShortname;
            customerModel.AccountCreated = (DateTime?)customer.customerAccountCreatedDate;
            customerModel.AddressLine1 = (string)customer.customerAddressLine1;
            // Description keeps the customer table's first name-and-address line. AddressLine1 is
            // reassigned further down from the joined formatted-address row, and that later value
            // is the one the model keeps.
            customerModel.Description = (string)customer.customerAddressLine1;
            customerModel.OrderSourceId = (uint)customer.customerOrderSourceCode;
            customerModel.OrderSourceDescription = (string)customer.customerOrderSourceDescription;
            customerModel.AddressLine1 = (string)customer.formattedAddressLine1;            
            customerModel.City = (string)customer.formattedAddressCity;
            customerModel.County = (string)customer.formattedAddressCounty;
            customerModel.Postcode = (string)customer.formattedAddressPostcode;
            customerModel.ClickableUrl = (string)customer.customerUrl;
            customerModel.CustomerGroupId = (uint)customer.customerGroupCode;
            customerModel.CustomerGroupDescription = (string)customer.customerGroupDescription;
            // The closed flag is checked first. With closed = 1 and prospect = 1 the status is
            // Closed, with 0 and 1 it is Prospect, and with 0 and 0 it is Live.
            customerModel.AccountStatus = customer.customerIsClosed == 1 ? CustomerAccountStatus.Closed
                : customer.customerIsProspect == 1 ? CustomerAccountStatus.Prospect
                : CustomerAccountStatus.Live;
            // This is assigned without a cast, so the dynamic value is converted to the property's
            // type at run time.
            customerModel.TelephoneNumber = customer.customerTelephoneNumber;

            return customerModel;
        }

        /// <summary>
        /// Works on a Query passed in, so it builds the query without needing a connection. The
        /// caller must alias the customer table as cus, because every column reference below
        /// depends on that alias.
        /// </summary>
        internal static Query MakeQuery(int limit, SearchSettingsBase searchSettings, SearchableData search, Query q)
        {
            // The joins are left joins, so customers without a matching order source, address,
            // group or URL row are still returned, with those columns null.
            var query = q
                // Reduce to columns needed
                .Limit(limit)
                .Select("cus.sln as customerLedger")
                .Select("cus.cusac as customerAccountNumber")
                .Select("cus.hoac as headOfficeAccountNumber")
                .Select("cus.cusrf as customerReference")
                .Select("cus.snm as customerShortname")
                .Select("cus.dac as customerAccountCreatedDate")
                .Select("cus.namaa_0 as customerAddressLine1")
                .Select("cus.namaa_1 as customerAddressLine2")
                .Select("cus.namaa_2 as customerAddressLine3")
                .Select("cus.namaa_3 as customerAddressLine4")
                .Select("cus.namaa_4 as customerAddressLine5")
                .Select("cus.namaa_5 as customerAddressLine6")
                .Select("cus.flg_5 as customerIsClosed")
                .Select("cus.fb4_1 as customerIsProspect")
                .Select("cus.grp as customerGroupCode")
                .Select("cus.osc as customerOrderSourceCode")
                .Select("cus.ctn as customerTelephoneNumber")
                .Select("osd.des as customerOrderSourceDescription")
                .Select("fad.add_0 as formattedAddressLine1")
                .Select("fad.city as formattedAddressCity")
                .Select("fad.state as formattedAddressCounty")
                .Select("fad.pcode as formattedAddressPostcode")
                .Select("cgrp.des as customerGroupDescription")
                .Select("url.url as customerUrl")

                // Add joined table columns needed

                .LeftJoin("accosd00 as osd", "osd.record", "cus.osc", "=")
                .LeftJoin("accfad00 as fad", "fad.uid", "cus.aduid", "=")
                .LeftJoin("acccgd00 as cgrp", "cgrp.record", "cus.grp", "=")
                .LeftJoin("accurl03 as url", j => j.On("url.lno", "cus.sln", "=")
                .On("url.cus", "cus.cusac", "="))
                .LeftJoin("accadr00 as adr", "adr.arn", "cus.cusrf", "=")

                //Add search terms
                .Where(w =>
                {
                    // All the search conditions sit inside this one nested Where group. Because
                    // they are ORed within the group, a row matching any enabled field qualifies,
                    // and the status filter below applies to the group as a whole.
                    if (searchSettings is CustomerSearchSettings type)
                    {
                        // Both term lists are built once and reused for every column searched.
                        var searchStrings = search.SearchStringsToList();
                        var searchNumbers = search.SearchIntegers.ToList();

                        // A term matches if it is found in any of the six name-and-address lines.
                        if (type.SearchByNamaa)
                        {
                            w = w.OrWhereSearchString("cus.namaa_0", searchStrings, searchSettings)
                            .OrWhereSearchString("cus.namaa_1", searchStrings, searchSettings)
                            .OrWhereSearchString("cus.namaa_2", searchStrings, searchSettings)
                            .OrWhereSearchString("cus.namaa_3", searchStrings, searchSettings)
                            .OrWhereSearchString("cus.namaa_4", searchStrings, searchSettings)
                            .OrWhereSearchString("cus.namaa_5", searchStrings, searchSettings);
                        }

                        if (type.SearchByShortName)
                        {
                            w = w.OrWhereSearchString("cus.snm", searchStrings, searchSettings);
                        }

                        if (type.SearchByCustomerReference)
                        {
                            w = w.OrWhereSearchString("cus.cusrf", searchStrings, searchSettings);
                        }

                        if (type.SearchByTelephone)
                        {
                            // The telephone column is compared with whitespace disregarded, so
                            // spacing in stored numbers does not block a match.
                            w = w.OrWhereIgnoreWhitespace("cus.ctn", searchStrings, searchSettings);
                        }

                        if (type.SearchByAccountNumber)
                        {
                            // Account numbers are matched only against the integer search terms,
                            // not the string ones.
                            w = w.OrWhereSearchInteger("cus.cusac", searchNumbers);
                        }
                    }

                    // The builder is returned even when no flag is set, in which case no search
                    // condition is added.
                    return w;
                });

            // Filters to apply
            if (searchSettings is CustomerSearchSettings settings)
            {
                // Live and Prospect fix both flags, so a Live search leaves out prospects; Closed
                // ignores the prospect flag, as in MakeModel, where closed takes precedence over
                // prospect. Any other status value adds no filter.
                switch (settings.AccountStatus)
                {
                    case AccountStatus.Live:
                        // These filters sit outside the OR group, so they narrow every match. For
                        // example, a Live search matching three rows, one of them a prospect,
                        // returns two.
                        query = query.Where("cus.flg_5", "=", 0).Where("cus.fb4_1", "=", 0);
                        break;
                    case AccountStatus.Closed:
                        query = query.Where("cus.flg_5", "=", 1);
                        break;
                    case AccountStatus.Prospect:
                        query = query.Where("cus.flg_5", "=", 0).Where("cus.fb4_1", "=", 1);
                        break;
                }
            }
            // Nothing is executed here. The caller runs the query.
            return query;
        }

        private string MakeConnectionString()
        {
            // The connection string is worked out again on every search from the company loaded at
            // that time, so a change of company affects the next search.
            return _connectionStringProvider.MakeConnectionString(_companyContext.LoadedCompany);
        }
    }
}
