/*
 * Implements the memberless login broadcaster interface with an empty class.
 */
namespace Lorlemex.Startup.Windows.Login
{
    public class LoginBroadcaster : ILoginBroadcaster
    {
    }
}
