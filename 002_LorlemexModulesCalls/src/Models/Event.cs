/*
 * The base of every typed call event. Its protected constructor copies the fields shared by all
 * event rows, so each subclass passes its row to base before reading its own columns.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public abstract class Event
    {
        /// <summary>
        /// Record, call reference, creation time and user are get-only and fixed at construction,
        /// while the three flags stay settable.
        /// </summary>
        public uint Record { get; }
        
        public string CallReference { get; }
        
        public DateTime CreatedDateTime { get; }
        
        public string UserId { get; }
        
        public bool IsPrivate { get; set; }
        
        public bool IsDeleted { get; set; }
        
        public bool IsOutboundEvent { get; set; }
        
        protected Event(TXAC_EVT0Model model)
        {
            Record = model.RandomRecordNumber;
            CallReference = model.Cref;
            CreatedDateTime = new Clock(model.Dat, model.Tim);
            UserId = model.Oper;
            IsPrivate = model.Fb1_0;
            IsDeleted = model.Fb1_1;
            IsOutboundEvent = model.Fb1_2;
        }
    }
}
