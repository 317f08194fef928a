/*
 * Puts the campaign search into the shared search view model with a search header scoped to
 * "campaigns". It sets none of its own state, and it turns off opening a campaign: CanExecuteOpen
 * always returns false and ExecuteOpen does nothing.
 */
namespace Lorlemex.Modules.Scheduler.Searches.Campaigns.ViewModels
{
  using Serilog;
  using Lorlemex.Infrastructure;
  using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services;
  using Lorlemex.Modules.Scheduler.Searches.Campaigns.Models;
  using Lorlemex.Modules.Scheduler.Searches.Services;
  using Lorlemex.Modules.Scheduler.Searches.ViewModels;
  using Lorlemex.Modules.Scheduler.Searches.Providers;

  /// <summary>
  /// A view model representing the contents of a campaign search.
  /// </summary>
  public class CampaignSearchViewModel :
    SearchViewModel<CampaignSearchModel, CampaignSearchSettings>
  {
    /// <summary>
    /// Initializes a new instance of the
    /// <see cref="CampaignSearchViewModel"/> class.
    /// </summary>
    public CampaignSearchViewModel(
      ISearchService<CampaignSearchModel> searchService,
      ISearchSettingsReaderWriter searchSettingsReaderWriter,
      IPaneConfigurationPathLocator paneConfigurationPathLocator,
      ISearchConfigurationPathLocator searchConfigurationPathLocator,
      IGridViewPersistenceService persistanceService,
      IApplicationProvider applicationProvider,
      ILogger logger)
      : base(new SearchHeaderViewModel<CampaignSearchModel, CampaignSearchSettings>(
        searchService, searchSettingsReaderWriter, applicationProvider, "campaigns"),
             paneConfigurationPathLocator, searchConfigurationPathLocator, persistanceService, logger)
    {
    }

    /// <summary>
    /// Returning false keeps the open action disabled whatever row is selected, which matches the
    /// empty ExecuteOpen below.
    /// </summary>
    protected override bool CanExecuteOpen()
    {
      return false;
    }

    protected override void ExecuteOpen()
    {
    }
  }
}
