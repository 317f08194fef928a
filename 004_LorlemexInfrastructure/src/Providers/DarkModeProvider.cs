/*
 * Decides whether the app uses a dark theme: a dark-mode value stored through the application
 * settings service wins, and only when it is null does the current Windows user's app theme, read
 * from the registry, decide. Assigning the property stores and saves the choice.
 */
using Lorlemex.Infrastructure.Services;
using Microsoft.Win32;
using System;
using System.Windows;

namespace Lorlemex.Infrastructure.Providers
{
    public class DarkModeProvider : IDarkModeProvider
    {
        private readonly IApplicationSettingsService _applicationSettingsService;
        private const string RegistryKeyPath = "Software\\Microsoft\\Windows\\CurrentVersion\\Themes\\Personalize";
        private const string RegistryValueName = "AppsUseLightTheme";

        public bool IsDarkMode
        {
            get
            {
                bool? userSettingDarkMode = _applicationSettingsService.DarkMode;

                // Stored true means dark, stored false means light whatever Windows uses, and null
                // means dark only when the registry value reads 0.
                return (userSettingDarkMode == null && GetWindowsTheme() == WindowsTheme.Dark)
                       || (userSettingDarkMode != null && userSettingDarkMode == true);
            }
            set
            {
                // Errors from storing or saving are shown in a message box and not rethrown.
                try
                {
                    _applicationSettingsService.DarkMode = value;
                    _applicationSettingsService.Save();
                }
                catch (Exception errors)
                {
                    MessageBox.Show(errors.Message);
                }
            }
        }

        public DarkModeProvider(IApplicationSettingsService applicationSettingsService)
        {
            _applicationSettingsService = applicationSettingsService;
        }

        private static WindowsTheme GetWindowsTheme()
        {
            try
            {
                using var key = Registry.CurrentUser.OpenSubKey(RegistryKeyPath);

                var registryValueObject = key?.GetValue(RegistryValueName);

                if (registryValueObject == null)
                {
                    return WindowsTheme.Light;
                }

                var registryValue = (int)registryValueObject;

                // Any nonzero AppsUseLightTheme value means light; a missing key or value, or any
                // read or cast failure, also yields light.
                return registryValue > 0 ? WindowsTheme.Light : WindowsTheme.Dark;
            }
            catch (Exception)
            {
                return WindowsTheme.Light;
            }
        }

        private enum WindowsTheme
        {
            Light,
            Dark
        }
    }
}
