using System.ComponentModel.DataAnnotations;

namespace Lorlemex.Modules.Scheduler.Searches
{
    /// <summary>
    /// Defines how (or if) partial search is performed for a search term
    /// </summary>
    public enum PartialSearchMode
    {
        /// <summary>
        /// Partial search occurs only from the beginning of the target string
        /// </summary>
        [Display(Name="Begins With")]
        BeginsWith,

        /// <summary>
        /// Partial search occurs anywhere in the target string
        /// </summary>
        [Display(Name = "Contains")]
        Contains,
    }
}
