using IniParser.Model;

namespace Lorlemex.Modules.Scheduler.Favourites.Data
{
    /// <summary>
    /// Settings Reader & Writer
    /// </summary>
    public interface ISettingsReaderWriter
    {
        /// <summary>
        /// Read file
        /// </summary>
        /// <param name="filespec"></param>
        /// <returns></returns>
        IniData ReadFile(string filespec);

        /// <summary>
        /// Write file
        /// </summary>
        /// <param name="filespec"></param>
        /// <param name="data"></param>
        void WriteFile(string filespec, IniData data);
    }
}
