/*
 * Builds test doubles for the scheduler tests. Fake answers any interface call through one
 * delegate, and TempFolder gives a throwaway folder whose path a faked filestore reports. Contexts
 * creates the user and company contexts that the services take. TempFolder must be disposed so
 * that its folder is deleted.
 */
using System.Reflection;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Parameters;

namespace Lorlemex.Tests.ModulesScheduler
{
    /// <summary>Answers every call of an interface through one handler (unset members return default).</summary>
    public class Fake<T> : DispatchProxy
    {
        public Func<MethodInfo, object[], object> Handler { get; set; }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            var result = Handler?.Invoke(method, args);
            // A null answer becomes the default of the return type: zero or false for value types,
            // and null for reference types and for void, since Activator cannot create void.
            return result ?? (method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null);
        }

        public static T Make(Func<MethodInfo, object[], object> handler)
        {
            // Create needs T to be an interface, and the proxy comes back typed as T, so it is
            // cast through object to reach the Handler setter.
            var proxy = DispatchProxy.Create<T, Fake<T>>();
            ((Fake<T>)(object)proxy).Handler = handler;
            return proxy;
        }
    }

    public sealed class TempFolder : IDisposable
    {
        /// <summary>
        /// The path ends with a separator, so callers can append file names directly.
        /// </summary>
        public string Path { get; } = Directory.CreateTempSubdirectory("sched").FullName + System.IO.Path.DirectorySeparatorChar;

        public IFilestoreProvider Filestore() =>
            Fake<IFilestoreProvider>.Make((m, a) => Path);

        public void Dispose() => Directory.Delete(Path, true);
    }

    public static class Contexts
    {
        /// <summary>
        /// By default this gives user BOB in group GRP, and the menu tests' privacy inclusions key
        /// on that group.
        /// </summary>
        public static UserContext User(string id = "BOB", string group = "GRP", bool administrator = false) =>
            new UserContext(new UserModel(id, group, "Bob", administrator, false, false, false, false, false, false, false), id);

        public static CompanyContext Company() =>
            new CompanyContext(new Company("A01"), new CompanyGroup("G1", new[] { new Company("A01") }), null);
    }
}
