/*
 * Holds one call as CallService.Read assembles it: its record, reference, subject and owner, its
 * mapped status, priority and type, its customer and contact, and its typed events.
 */
using System.Collections.Generic;

namespace Lorlemex.Modules.Calls.Models
{
    public class Call
    {
        public uint Record { get; set; }
    
        public string Reference { get; set; }
    
        public string Subject { get; set; }
    
        public string Responsibility { get; set; }

        public CallStatus Status { get; set; }
    
        public CallPriority Priority { get; set; }
    
        public CallType Type { get; set; }
    
        /// <summary>
        /// Customer and Contact are null when the read finds no matching row.
        /// </summary>
        public Customer Customer { get; set; }
    
        public Contact Contact { get; set; }
    
        public List<Event> Events { get; set; }
    }
}
