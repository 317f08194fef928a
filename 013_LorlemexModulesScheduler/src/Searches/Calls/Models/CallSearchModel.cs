/*
 * Holds one call row returned by the call search, with its stored date and time joined into
 * Datecreated and its status and type cast to enums.
 */
using System;

namespace Lorlemex.Modules.Scheduler.Searches.Calls.Models
{
    public class CallSearchModel
    {
        public string Reference { get; set; }
        public string Description { get; set; }
        public string Responsibility { get; set; }
        public string CreatedBy { get; set; }
        public string CustomerName { get; set; }
        public DateTime Datecreated { get; set; }
        public CallType Type { get; set; }
        public CallStatus Status { get; set; }
    }
}
