/*
 * Builds a typed event holding the old and new workflow status. These are uint values, unlike the
 * byte-sized status codes of other events.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class WorkflowStatusEvent : Event
    {
        public uint OldWorkflowStatus { get; set; }
        public uint NewWorkflowStatus { get; set; }
       
        public WorkflowStatusEvent(TXAC_EVT0Model model) : base(model)
        {
            OldWorkflowStatus = model.U_wstat_Owstat;
            NewWorkflowStatus = model.U_wstat_Nwstat;
        }
    }
}
