using Lorlemex.Infrastructure.Services;

namespace Lorlemex.Services
{
    /// <summary>
    /// User settings of the program, kept in the user's settings file.
    /// </summary>
    public class ApplicationSettingsService : IApplicationSettingsService
    {
        public bool? DarkMode
        {
            get => Properties.Settings.Default.DarkMode;
            set => Properties.Settings.Default.DarkMode = value;
        }

        public void Save()
        {
            Properties.Settings.Default.Save();
        }
    }
}
