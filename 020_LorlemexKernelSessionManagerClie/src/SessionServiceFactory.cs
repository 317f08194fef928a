/*
 * Creates ISessionService instances through a Unity container. It overrides the user service,
 * IDlfService and session table dependencies with the caller's objects, so the service works on
 * the given sessions. IsFirstUser is a small immutable result type returned by
 * ISessionService.NewCompany.
 */
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Unity;
using Unity.Resolution;

namespace Lorlemex.Kernel.SessionManager.Client
{
    public class IsFirstUser
    {
        public bool FirstUser { get; }

        public IsFirstUser(bool isFirstUser)
        {
            FirstUser = isFirstUser;
        }
    }

    public interface ISessionServiceFactory
    {
        ISessionService MakeSessionService(IUserService userService, IDlfService dlfService, Queues.AxisUsers.ISessions sessions);
    }

    public class SessionServiceFactory : ISessionServiceFactory
    {
        private readonly IUnityContainer _container;

        public SessionServiceFactory(IUnityContainer container)
        {
            _container = container;
        }

        public ISessionService MakeSessionService(IUserService userService, IDlfService dlfService, Queues.AxisUsers.ISessions sessions)
        {
            // Resolves on every call with these overrides. Whether a new instance comes back
            // depends on the container's registration.
            return _container.Resolve<ISessionService>(
                new DependencyOverride<IUserService>(userService),
                new DependencyOverride<IDlfService>(dlfService),
                new DependencyOverride<Queues.AxisUsers.ISessions>(sessions));
        }
    }
}
