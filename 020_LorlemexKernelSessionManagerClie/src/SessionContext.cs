/*
 * Positional record carrying a single user number, compared by value.
 */
namespace Lorlemex.Kernel.SessionManager.Client
{
    public record SessionContext(ushort UserNumber);
}
