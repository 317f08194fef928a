/*
 * Carries every editable field of one new stock product: references, sales and product groups,
 * four prices, flags, weight and per-language text. Each group object and each collection starts
 * non-null, so the feed writer can read SalesGroup.GroupCode and enumerate the language
 * dictionaries straight away.
 */
using System.Collections.Generic;

namespace Lorlemex.Modules.Stock.EntryWizard.Models;

public class ProductModel
{
	public string AltReference { get; set; }
	public string TemplateAltReference { get; set; }
	public string ManufacturersReference { get; set; }
	public SalesGroupModel SalesGroup { get; set; } = new();
	public ProductGroupModel ProductGroup { get; set; } = new();
	public decimal RetailPrice { get; set; }
	public decimal TradePrice { get; set; }
	public decimal CurrentCost { get; set; }
	public decimal StandardCost { get; set; }
	public bool Resaleable { get; set; }
	public bool Discontinued { get; set; }
	public decimal UnitWeight { get; set; }
	public string AxisBarCode { get; set; }
	public string StockLineAltReference { get; set; }
	public IEnumerable<KeyValuePair<int, decimal>> QuantityBreakPricing { get; set; } = new List<KeyValuePair<int, decimal>>();
	/// <summary>
	/// Gives each language two description slots. The feed writer stops at the first blank slot, so
	/// text placed in the second slot behind an empty first one is never written.
	/// </summary>
	public IDictionary<Language, string[]> DescriptionLinesByLanguage { get; set; } = new Dictionary<Language, string[]> { { Language.English, new string[2] }, { Language.French, new string[2] } };
	/// <summary>
	/// Gives each language six specification slots. The feed writer skips blank ones instead of
	/// stopping, so later entries are still written.
	/// </summary>
	public IDictionary<Language, string[]> SpecificationsByLanguage { get; set; } = new Dictionary<Language, string[]> { { Language.English, new string[6] }, { Language.French, new string[6] } };
	public IDictionary<Language, string> NotesByLanguage { get; set; } = new Dictionary<Language, string>();
}
