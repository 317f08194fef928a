namespace Lorlemex.Modules.Scheduler.Searches.Campaigns.Models
{
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;

  /// <summary>
  /// Provides the configurable search options for the campaign search.
  /// </summary>
  public class CampaignSearchSettings : SearchSettingsBase
  {
    /// <summary>
    /// Description search starts ticked so a new campaign search matches on description by default.
    /// </summary>
    private bool _searchByDescription = true;

    /// <summary>
    /// Gets or sets a value indicating whether or not campaigns should be searched by their description.
    /// </summary>
    [Display(Order = 1, Name = "Description", GroupName = "Search Fields")]
    [Description("Tick if you wish to search by the campaign's description")]
    public bool SearchByDescription
    {
      get => this._searchByDescription;
      set => this.SetProperty(ref this._searchByDescription, value);
    }
  }
}
