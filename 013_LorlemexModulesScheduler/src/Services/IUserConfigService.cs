namespace Lorlemex.Modules.Scheduler.Services
{
    /// <summary>
    /// User Config Service
    /// </summary>
    public interface IUserConfigService
    {
        /// <summary>
        /// Read User Config
        /// </summary>
        /// <returns></returns>
        UserConfig ReadUserConfig();

        /// <summary>
        /// Write User Config
        /// </summary>
        /// <param name="config"></param>
        void WriteConfig(UserConfig config);
    }
}
