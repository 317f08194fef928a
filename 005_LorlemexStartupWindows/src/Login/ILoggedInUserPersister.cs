/*
 * Declares checking for, storing and reading back a persisted user name.
 */
using Lorlemex.Kernel;
using Lorlemex.Parameters;

namespace Lorlemex.Startup.Windows.Login
{
    public interface ILoggedInUserPersister
    {
        bool HasPersistedUsername();
        void PersistUsername(string username);
        string GetPersistedUsername();
    }
}
