/*
 * Stock search settings with four toggles that choose which stock fields a search matches against,
 * each on by default. Display attributes give each toggle its label, position and group, and every
 * setter goes through SetProperty.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Lorlemex.Modules.Scheduler.Searches.Stock.Models
{
    public class StockSearchSettings : SearchSettingsBase
    {
        /// <summary>
        /// The true default matters on load: System.Text.Json sets only the properties present in
        /// the file, so a saved file without this key leaves the toggle on.
        /// </summary>
        private bool _searchByStockReference = true;
        [Display(Order = 0, Name = "Stock Reference", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the stock's stock reference")]
        public bool SearchByStockReference
        {
            get => _searchByStockReference;
            set => SetProperty(ref _searchByStockReference, value);
        }

        /// <summary>
        /// The field name is shorter than the property's, but JSON serialization uses the public
        /// property name SearchByAlternativeReference.
        /// </summary>
        private bool _searchByAltReference = true;
        [Display(Order = 1, Name = "Alternative Reference", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the stock's alternative reference")]
        public bool SearchByAlternativeReference
        {
            get => _searchByAltReference;
            set => SetProperty(ref _searchByAltReference, value);
        }

        private bool _searchByDescription = true;
        [Display(Order = 2, Name = "Description", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the stock's description")]
        public bool SearchByDescription
        {
            get => _searchByDescription;
            set => SetProperty(ref _searchByDescription, value);
        }

        private bool _searchBySpecification = true;
        [Display(Order = 3, Name = "Specification", GroupName = "Search Fields")]
        [Description("Tick if you wish to search by the stock's specification")]
        public bool SearchBySpecification
        {
            get => _searchBySpecification;
            set => SetProperty(ref _searchBySpecification, value);
        }
    }
}
