/*
 * Stores a product group as a numeric code with a description; the feed writes only the code.
 */
namespace Lorlemex.Modules.Stock.EntryWizard.Models;

public class ProductGroupModel
{
	public int GroupCode { get; set; }
	public string Description { get; set; }
}
