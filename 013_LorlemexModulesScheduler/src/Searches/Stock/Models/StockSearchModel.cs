/*
 * Holds one stock search result: two references, description, specification and flags for
 * resaleable and discontinued stock.
 */
namespace Lorlemex.Modules.Scheduler.Searches.Stock.Models;

public class StockSearchModel
{
    public string StockReference { get; set; }
    public string AlternativeReference { get; set; }
    public string Description { get; set; }
    public string Specification { get; set; }
    public bool IsResaleable { get; set; }
    public bool IsDiscontinued { get; set; }
}
