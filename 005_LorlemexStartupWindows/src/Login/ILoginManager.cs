/*
 * Declares login for a company, either automatic with a success flag or with a user name and
 * password, and exposes the current user.
 */
using Lorlemex.Kernel;
using Lorlemex.Parameters;
using Lorlemex.Kernel.SessionManager.Client;

namespace Lorlemex.Startup.Windows.Login
{
    public interface ILoginManager
    {
        UserModel CurrentUser { get; }
        bool AttemptAutomaticLogin(Company company);
        void Login(Company company, string username, string password);
    }
}
