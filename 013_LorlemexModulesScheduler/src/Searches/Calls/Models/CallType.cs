/*
 * Call types take implicit values 0 to 5, with All fixed at 255.
 */
using System.ComponentModel.DataAnnotations;

namespace Lorlemex.Modules.Scheduler.Searches.Calls.Models
{
    public enum CallType
    {
        Sales,
        
        Telesales,
        
        Services,
        
        Accounts,
        
        /// <summary>
        /// Display name gives the label R&amp;D.
        /// </summary>
        [Display(Name="R&D")]
        RandD,
        
        Project,

        All=255
    }
}
