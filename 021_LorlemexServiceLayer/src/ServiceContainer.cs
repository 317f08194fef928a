/*
 * Wires the service layer into a Unity container. ServiceLayerContainerRegistrator adds one
 * interface-to-class mapping per Use call, and each call returns the registrator so the calls can
 * be chained. ServiceFactory then lets code resolve any registered service by its interface type,
 * at the moment it needs it. Only the services whose Use method has been called can be resolved,
 * and resolving one fails if something it depends on was never registered.
 */
using Lorlemex.ServiceLayer.Services.Concrete.Accounts;
using Lorlemex.ServiceLayer.Services.Concrete.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Unity;

namespace Lorlemex.ServiceLayer
{
    /// <summary>
    /// Passes requests for services straight through to the container it wraps. The container is
    /// expected to supply itself as the constructor argument when it builds this class.
    /// </summary>
    internal class ServiceFactory : IServiceFactory
    {
        private readonly IUnityContainer _container;

        public ServiceFactory(IUnityContainer container)
        {
            _container = container;
        }

        /// <summary>
        /// Resolves T on every call, so it works for any type the container can build, not only
        /// those registered below. Registrations made without a lifetime manager give a new
        /// instance each time.
        /// </summary>
        public T MakeService<T>()
        {
            return _container.Resolve<T>();
        }
    }

    /// <summary>
    /// Holds the container being configured; each method below registers into it and changes
    /// nothing else.
    /// </summary>
    public class ServiceLayerContainerRegistrator
    {
        private readonly IUnityContainer _container;

        public ServiceLayerContainerRegistrator(IUnityContainer container)
        {
            _container = container;
        }

        public ServiceLayerContainerRegistrator UsePsfService()
        {
            _container.RegisterType<IPsfService, PsfService>();
            // Returning this lets a caller chain the registrations, for example
            // UseDlfService().UseScaServices().
            return this;
        }

        public ServiceLayerContainerRegistrator UseServiceFactory()
        {
            // Must be called before IServiceFactory can be resolved, because ServiceFactory is
            // internal and is reached only through this mapping.
            _container.RegisterType<IServiceFactory, ServiceFactory>();
            return this;
        }

        public ServiceLayerContainerRegistrator UseDlfService()
        {
            _container.RegisterType<IDlfService, DlfService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UseUserService()
        {
            _container.RegisterType<IUserService, UserService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UseSadService()
        {
            _container.RegisterType<ISadService, SadService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UsePgdService()
        {
            _container.RegisterType<IPgdService, PgdService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UseSldService()
        {
            _container.RegisterType<ISldService, SldService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UsePldService()
        {
            _container.RegisterType<IPldService, PldService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UseScaServices()
        {
            // Registers two services in one call. KernelScaService takes an IDlfService in its
            // constructor, so UseDlfService is also needed before either can be resolved.
            _container.RegisterType<IKernelScaService, KernelScaService>();
            _container.RegisterType<IAccountsScaService, AccountsScaService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UseConService()
        {
            _container.RegisterType<IConService, ConService>();
            return this;
        }
        
        public ServiceLayerContainerRegistrator UseEvtService()
        {
            _container.RegisterType<IEvtService, EvtService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UseNtsService()
        {
            _container.RegisterType<INtsService, NtsService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UseCusService()
        {
            _container.RegisterType<ICusService, CusService>();
            return this;
        }

        public ServiceLayerContainerRegistrator UseAadService()
        {
            _container.RegisterType<IAadService, AadService>();
            return this;
        }
    }
}
