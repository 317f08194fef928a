namespace Lorlemex.Modules.Scheduler.Searches.Calls.Views
{
  /// <summary>
  /// Interaction logic for CallSearchView.xaml
  /// </summary>
  public partial class CallSearchView
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CallSearchView"/> class.
    /// </summary>
    public CallSearchView()
    {
      // Loads the XAML layout; all behaviour lives in the view model.
      this.InitializeComponent();
    }
  }
}
