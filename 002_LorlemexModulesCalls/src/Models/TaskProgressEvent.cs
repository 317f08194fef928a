/*
 * Builds a typed event from one event row, holding the task id and timeslot id that a progress
 * entry refers to.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class TaskProgressEvent : Event
    {
        public uint TaskId { get; set; }
        public uint TimeslotId { get; set; }
       
        public TaskProgressEvent(TXAC_EVT0Model model) : base(model)
        {
            TaskId = model.U_taskprogress_Task_id;
            TimeslotId = model.U_taskprogress_Timeslot_id;
        }
    }
}
