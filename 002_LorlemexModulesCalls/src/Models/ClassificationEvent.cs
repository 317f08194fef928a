/*
 * Builds a typed event for a classification change from one event row: the category and its old
 * and new element codes, all raw bytes.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class ClassificationEvent : Event
    {
        public byte ClassificationCategory { get; set; }
        public byte OldCategoryElement { get; set; }
        public byte NewCategoryElement { get; set; }
        
        public ClassificationEvent(TXAC_EVT0Model model) : base(model)
        {
            ClassificationCategory = model.U_newclass_Cat;
            OldCategoryElement = model.U_newclass_Oelem;
            NewCategoryElement = model.U_newclass_Nelem;
        }
    }
}
