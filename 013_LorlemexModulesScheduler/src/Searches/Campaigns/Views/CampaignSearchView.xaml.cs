namespace Lorlemex.Modules.Scheduler.Searches.Campaigns.Views
{
  /// <summary>
  /// Interaction logic for CampaignSearchView.xaml
  /// </summary>
  public partial class CampaignSearchView
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CampaignSearchView"/> class.
    /// </summary>
    public CampaignSearchView()
    {
      // Loads the XAML layout; the view carries no logic of its own.
      this.InitializeComponent();
    }
  }
}
