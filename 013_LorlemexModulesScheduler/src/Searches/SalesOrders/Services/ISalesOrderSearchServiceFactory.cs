using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models;
using Lorlemex.Modules.Scheduler.Searches.Services;

namespace Lorlemex.Modules.Scheduler.Searches.SalesOrders.Services
{
    /// <summary>
    /// Defines a factory for search services that can find sales documents
    /// </summary>
    public interface ISalesOrderSearchServiceFactory
    {
        /// <summary>
        /// Creates a sales order service
        /// </summary>
        /// <param name="documentType">The type of document to search for</param>
        /// <returns></returns>
        ISearchService<SalesOrderSearchModel> MakeSearchService(DocumentType documentType);
    }
}
