/*
 * Declares a login broadcaster contract that has no members.
 */
namespace Lorlemex.Startup.Windows.Login
{
    public interface ILoginBroadcaster
    {
    }
}
