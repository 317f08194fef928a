/*
 * Handles one command type; contravariance lets a handler of a base type serve derived commands.
 */
namespace Lorlemex.Common
{
    public interface ICommandHandler<in T>
    {
        void Handle(T command);
    }
}
