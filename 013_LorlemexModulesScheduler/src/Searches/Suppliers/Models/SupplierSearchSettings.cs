/*
 * Holds the user's options for a supplier search. One account-status filter and three on/off
 * switches choose which supplier fields the search matches against. Display and Description
 * attributes give each property its label, group and order, so a settings editor can lay them out
 * in two groups. Every setter goes through the base class's SetProperty.
 */
using Lorlemex.Kernel.Datatypes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Lorlemex.Modules.Scheduler.Searches.Suppliers.Models
{
    public class SupplierSearchSettings : SearchSettingsBase
    {
        /// <summary>
        /// By default all three search fields are switched on and the status filter is All, so a
        /// fresh settings object searches as widely as these options allow.
        /// </summary>
        private bool _searchBySupplierReference = true;
        private bool _searchByShortname = true;
        private bool _searchByNamaa = true;
        private AccountStatus _accountStatus = AccountStatus.All;

        /// <summary>
        /// This is the only filter in the Search Filters group; the remaining properties fall under
        /// Search Fields.
        /// </summary>
        [Display(Order = 0, Name = "Account Status", GroupName = "Search Filters")]
        [Description("The status of the supplier accounts you want to search for")]
        public AccountStatus AccountStatus
        {
            get => _accountStatus;
            set => SetProperty(ref _accountStatus, value);
        }

        [Display(Order = 1, Name = "Supplier Reference", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the supplier's reference")]
        public bool SearchBySupplierReference
        {
            get => _searchBySupplierReference;
            set => SetProperty(ref _searchBySupplierReference, value);
        }

        [Display(Order = 2, Name = "Shortname", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the supplier's shortname")]
        public bool SearchByShortname
        {
            get => _searchByShortname;
            set => SetProperty(ref _searchByShortname, value);
        }

        [Display(Order = 2, Name = "Name and Address", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the supplier's name & address field")]
        public bool SearchByNamaa
        {
            get => _searchByNamaa;
            set => SetProperty(ref _searchByNamaa, value);
        }
    }
}
