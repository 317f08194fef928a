using Lorlemex.Parameters;

namespace Lorlemex.Modules.Scheduler.Menu.Services
{
    /// <summary>
    /// Builds help URLs from package, version and licence details.
    /// </summary>
    public interface IHelpLineLinkCreator
    {
        /// <summary>
        /// Make Line Link
        /// </summary>
        /// <param name="package"></param>
        /// <param name="version"></param>
        /// <param name="kernelLicence"></param>
        /// <returns></returns>
        string MakeLink(Package package, LorlemexVersion version, string kernelLicence);

        /// <summary>
        /// Make Lines for menu help
        /// </summary>
        /// <param name="version"></param>
        /// <param name="kernelLicence"></param>
        /// <param name="companyId"></param>
        /// <param name="majorVersion"></param>
        /// <param name="operatorId"></param>
        /// <returns></returns>
        string MakeLinkForMenuHelp(LorlemexVersion version, string kernelLicence, string companyId, byte majorVersion, string operatorId, string fileName, string fileType, int entryPoint);
    }
}
