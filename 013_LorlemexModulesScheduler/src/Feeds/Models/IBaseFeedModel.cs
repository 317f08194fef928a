namespace Lorlemex.Modules.Scheduler.Feeds.Models
{
    /// <summary>
    /// Base Feed Model
    /// </summary>
    public interface IBaseFeedModel
    {
        /// <summary>
        /// ID
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// Read Flag
        /// </summary>
        bool Read { get; set; }

        /// <summary>
        /// Url
        /// </summary>
        string Url { get; }
    }
}
