/*
 * Settings for the sales order search that choose which columns a search term is matched against.
 * SalesOrderSearchService reads both flags while building its query.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models
{
    public class SalesOrderSearchSettings : SearchSettingsBase
    {
        /// <summary>
        /// Both flags start true, so a new settings object matches terms against the document
        /// reference and the stock reference. With both false, no term condition is added.
        /// </summary>
        private bool _searchByDocumentReference = true;

        [Display(Order = 0, Name = "Document Reference", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the document reference")]
        public bool SearchByDocumentReference
        {
            get => _searchByDocumentReference;
            set => SetProperty(ref _searchByDocumentReference, value);
        }

        private bool _searchByStockReference = true;

        [Display(Order = 0, Name = "Stock Reference", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the line's stock reference")]
        public bool SearchByStockReference
        {
            get => _searchByStockReference;
            set => SetProperty(ref _searchByStockReference, value);
        }
    }
}
