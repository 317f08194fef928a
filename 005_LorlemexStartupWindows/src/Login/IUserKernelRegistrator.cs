/*
 * Declares registering a user id against a session context.
 */
using Lorlemex.Kernel.SessionManager.Client;

namespace Lorlemex.Startup.Windows.Login
{
	public interface IUserKernelRegistrator
	{
		void RegisterUser(SessionContext sessionContext, string userId);
	}
}
