/*
 * Holds one product attribute as an integer id with a text value.
 */
namespace Lorlemex.Modules.Stock.EntryWizard.Models;

public class ProductAttributeModel
{
	public int Id { get; set; }
	public string Value { get; set; }
}
