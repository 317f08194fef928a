/*
 * Pairs one product with its attribute values. Both start non-null, so callers can fill them in
 * place.
 */
using System.Collections.Generic;

namespace Lorlemex.Modules.Stock.EntryWizard.Models;

public class ImportLineModel
{
	public ProductModel Product { get; set; } = new();
	public IEnumerable<ProductAttributeModel> ProductAttributes { get; set; } = new List<ProductAttributeModel>();
}
