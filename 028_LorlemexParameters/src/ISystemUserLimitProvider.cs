/*
 * Gives the licensed user count of one application package.
 */
namespace Lorlemex.Parameters
{
    public interface ISystemUserLimitProvider
    {
        uint GetPackageUserLimit(Package package);
    }
}
