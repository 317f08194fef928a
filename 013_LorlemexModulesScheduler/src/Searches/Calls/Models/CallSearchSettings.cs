/*
 * Holds the user's choices for a call search: a status filter, a type filter, and whether the
 * search term is matched against the call reference, the subject, or both. CallSearchService reads
 * these values only when the settings passed to it are of this type. The Display attributes sort
 * the two filters and the two field flags into separate groups, in the order given.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Lorlemex.Modules.Scheduler.Searches.Calls.Models
{
    public class CallSearchSettings : SearchSettingsBase
    {
        [Display(Order = 0, Name = "Status", GroupName = "Search Filters")]
        [Description("The status of the calls you want to search for")]
        public CallStatus CallStatus
        { 
            get => _callStatus;
            set => SetProperty(ref _callStatus, value);
        }

        [Display(Order = 1, Name = "Type", GroupName = "Search Filters")]
        [Description("The type of calls you want to search for")]
        public CallType CallType
        {
            get => _callType;
            set => SetProperty(ref _callType, value);
        }

        /// <summary>
        /// If both this flag and SearchByCallSubject are false, MakeQuery adds no condition on the
        /// search term, so the term is ignored.
        /// </summary>
        [Display(Order = 2, Name = "Call Reference", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the call's reference")]
        public bool SearchByCallReference
        {
            get => _searchByCallReference;
            set => SetProperty(ref _searchByCallReference, value);
        }
        [Display(Order = 3, Name = "Subject", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the call's subject")]
        public bool SearchByCallSubject
        {
            get => _searchBySubject;
            set => SetProperty(ref _searchBySubject, value);
        }

        /// <summary>
        /// With these defaults, a new settings object adds no status or type filter and matches the
        /// term against both the reference and the subject.
        /// </summary>
        private CallStatus _callStatus = CallStatus.All;
        private CallType _callType = CallType.All;
        private bool _searchByCallReference = true;
        private bool _searchBySubject = true;
    }
}
