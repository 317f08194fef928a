/*
 * Declares Show, which returns nothing, and Activate, which returns a bool.
 */
namespace Lorlemex.Infrastructure
{
    public interface IShell
    {
        void Show();

        bool Activate();
    }
}
