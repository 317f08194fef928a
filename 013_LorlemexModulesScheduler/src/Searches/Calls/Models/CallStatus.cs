/*
 * Explicitly numbered call states, with Open and All placed at 254 and 255.
 */
using System.ComponentModel.DataAnnotations;

namespace Lorlemex.Modules.Scheduler.Searches.Calls.Models
{
    public enum CallStatus
    {
        Outstanding=0,
        
        Completed = 1,
        
        Callback = 2,
        
        /// <summary>
        /// Display name adds the space.
        /// </summary>
        [Display(Name="In Progress")]
        InProgress = 3,
        
        Open = 254,

        All = 255
    }
}
