/*
 * Runs campaign searches against the SQL Server database of the loaded company, using SqlKata to
 * build and execute the query. SearchAsync opens a connection, asks MakeQuery for a limited query
 * on the campaign table, and maps each dynamic result row to a CampaignSearchModel. MakeQuery
 * selects description, record and start date under aliases that MakeModel reads back, and adds a
 * description filter only when the settings are CampaignSearchSettings with SearchByDescription
 * set.
 */
namespace Lorlemex.Modules.Scheduler.Searches.Campaigns.Services
{
  using System.Collections.Generic;
  using System.Data;
  using System.Threading.Tasks;
  using Lorlemex.Modules.Scheduler.Searches.Campaigns.Models;
  using Lorlemex.Modules.Scheduler.Searches.Services;
  using SqlKata;
  using SqlKata.Compilers;
  using SqlKata.Execution;
  using System.Data.SqlClient;
  using System.Linq;
  using Lorlemex.Kernel;
  using Lorlemex.Kernel.Providers;

  /// <summary>
  /// Provides services to search the database for campaigns that match a
  /// specific criteria.
  /// </summary>
  public class CampaignSearchService : SearchService<CampaignSearchModel>
  {
    private readonly ISqlConnectionStringProvider _sqlConnectionStringProvider;
    private readonly CompanyContext _companyContext;

    /// <summary>
    /// Initializes a new instance of the <see cref="CampaignSearchService"/> class
    /// </summary>
    public CampaignSearchService(
      ISqlConnectionStringProvider sqlConnectionStringProvider, 
      CompanyContext companyContext)
    {
      _sqlConnectionStringProvider = sqlConnectionStringProvider;
      _companyContext = companyContext;
    }

    public override async Task<IEnumerable<CampaignSearchModel>> SearchAsync(
      int limit,
      string searchTerm,
      SearchSettingsBase searchSettings)
    {
      // The connection string is built on every search from the company loaded at that moment.
      string connectionString = this.MakeConnectionString();

      using (IDbConnection connection = new SqlConnection(connectionString))
      {
        SearchableData searchData =
          this.MakeSearchableData(searchTerm, searchSettings);

        connection.Open();

        SqlServerCompiler compiler = new SqlServerCompiler();
        // The third argument is the SqlKata command timeout in seconds.
        QueryFactory db = new QueryFactory(connection, compiler, 30);

        Query query = MakeQuery(limit, searchSettings, searchData, db.Query("acccam00 as cam"));

        // Select is deferred, so MakeModel runs on each row as the caller enumerates; if the query
        // fails, reading r.Result faults the continuation with an AggregateException.
        return await query.GetAsync()
          .ContinueWith(r => r.Result.Select(MakeModel));
      }
    }

    /// <summary>
    /// The member names read here must match the column aliases in MakeQuery, since dynamic binding
    /// fails at runtime on a missing name.
    /// </summary>
    private static CampaignSearchModel MakeModel(dynamic campaign) =>
      new CampaignSearchModel
      {
        Reference = campaign.campaignReference,
        Description = campaign.campaignDescription,
        StartDate = campaign.campaignStartDate
      };

    internal Query MakeQuery(
      int limit,
      SearchSettingsBase searchSettigns,
      SearchableData search,
      Query query) =>
      query
        .Limit(limit)
        .Select("cam.des as campaignDescription")
        .Select("cam.record as campaignReference")
        .Select("cam.sdate as campaignStartDate")
      .Where(w =>
      {
        // Settings of any other type, or SearchByDescription turned off, add no condition, so only
        // the limit restricts the rows.
        if (searchSettigns is CampaignSearchSettings settings)
        {
          var searchStrings = search.SearchStringsToList();

          if (settings.SearchByDescription)
          {
            w = w.OrWhereSearchString(
              "cam.des", searchStrings, searchSettigns);
          }
        }

        return w;
      });

    /// <summary>
    /// Reads LoadedCompany at call time, so a company switch affects the next search.
    /// </summary>
    private string MakeConnectionString() =>
      this._sqlConnectionStringProvider.MakeConnectionString(
        this._companyContext.LoadedCompany);
  }
}
