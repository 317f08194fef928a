namespace Lorlemex.Modules.Scheduler.Menu.Services
{
    /// <summary>
    /// Opens help either for a specific file entry point or for a whole package.
    /// </summary>
    public interface IHelpLinkService
    {
        /// <summary>
        /// Show Help
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="filetype"></param>
        /// <param name="entrypoint"></param>
        void ShowHelp(string filename, string filetype, ushort entrypoint);

        /// <summary>
        /// Show help by file / package name
        /// </summary>
        /// <param name="packageId"></param>
        void ShowHelp(string packageId);
    }
}
