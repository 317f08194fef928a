/*
 * Contract for reading build information into a BuildInfoModel.
 */
namespace Lorlemex.Infrastructure
{
    public interface IBuildInfoReader
    {
        BuildInfoModel ReadBuildInfo();
    }
}
