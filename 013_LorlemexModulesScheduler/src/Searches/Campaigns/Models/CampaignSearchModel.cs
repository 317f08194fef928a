namespace Lorlemex.Modules.Scheduler.Searches.Campaigns.Models
{
  using System;

  /// <summary>
  /// Represents a row of data returned from a campaign search.
  /// </summary>
  public class CampaignSearchModel
  {
    /// <summary>
    /// Kept as decimal to match the type read from the record column.
    /// </summary>
    public decimal Reference { get; set; }

    public string Description { get; set; }
    
    public DateTime? StartDate { get; set; }
  }
}
