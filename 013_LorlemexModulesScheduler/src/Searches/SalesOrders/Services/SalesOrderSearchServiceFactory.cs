/*
 * Creates sales order search services for a given document type. It asks the Unity container for
 * ISearchService<SalesOrderSearchModel> and passes the document type as a constructor parameter
 * override.
 */
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models;
using Lorlemex.Modules.Scheduler.Searches.Services;
using Unity;
using Unity.Resolution;

namespace Lorlemex.Modules.Scheduler.Searches.SalesOrders.Services
{
    public class SalesOrderSearchServiceFactory : ISalesOrderSearchServiceFactory
    {
        private readonly IUnityContainer _container;

        public SalesOrderSearchServiceFactory(IUnityContainer container)
        {
            _container = container;
        }

        public ISearchService<SalesOrderSearchModel> MakeSearchService(DocumentType documentType)
        {
            // ParameterOverride matches by name, so the built type's constructor parameter must be
            // named documentType, as in SalesOrderSearchService. The container supplies the other
            // constructor dependencies.
            return _container.Resolve<ISearchService<SalesOrderSearchModel>>(new ParameterOverride("documentType", documentType));
        }
    }
}
