using System.Configuration;

namespace Lorlemex.Properties
{
    /// <summary>
    /// The program's user settings: the window placement of each module and the dark mode choice.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public WindowSettings WindowSettingsByModule
        {
            get => (WindowSettings)this[nameof(WindowSettingsByModule)];
            set => this[nameof(WindowSettingsByModule)] = value;
        }

        [UserScopedSetting]
        public bool? DarkMode
        {
            get => (bool?)this[nameof(DarkMode)];
            set => this[nameof(DarkMode)] = value;
        }
    }
}
