/*
 * Holds the build number, branch and year that BuildInfoReader reads.
 */
namespace Lorlemex.Infrastructure
{
    public class BuildInfoModel
    {
        public string BuildNumber { get; set; }

        public string BuildBranch { get; set; }

        public int BuildYear { get; set; }
    }
}
