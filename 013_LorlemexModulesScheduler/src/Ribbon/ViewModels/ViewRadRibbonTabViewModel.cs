/*
 * Backs the ribbon's View tab. Two commands open the menu-tree or favourites pane by publishing
 * AddPaneEvent, one publishes ResetLayoutEvent, and two toggle properties. The dark-mode toggle
 * reloads the Telerik Fluent palette, empties the application's merged resource dictionaries and
 * records the choice in the dark-mode provider. The advanced-columns toggle saves the flag to the
 * user config and broadcasts ShowAdvancedColumnsChangedEvent.
 */
using System;
using System.Windows;
using Lorlemex.Infrastructure.Providers;
using Lorlemex.Modules.Scheduler.Dock.Events;
using Lorlemex.Modules.Scheduler.Ribbon.Events;
using Lorlemex.Modules.Scheduler.Services;
using Prism.Events;
using Prism.Mvvm;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Ribbon.ViewModels
{
    public class ViewRadRibbonTabViewModel : BindableBase
    {
        private IEventAggregator _eventAggregator;

        private readonly IDarkModeProvider _darkModeProvider;
        private readonly IUserConfigService _userConfigService;
        private bool _isDarkMode;
        private bool _isShowAdvancedColumns;

        public bool IsDarkMode
        {
            get => _isDarkMode;
            set
            {
                // There is no equality check, so setting the same value still reloads the palette
                // and clears the resources. The steps run in this order: palette, resource clear,
                // provider, then property change notification.
                if (value)
                    FluentPalette.LoadPreset(FluentPalette.ColorVariation.Dark);
                else
                    FluentPalette.LoadPreset(FluentPalette.ColorVariation.Light);
                
                OnResetTheme();

                _darkModeProvider.IsDarkMode = value;

                SetProperty(ref _isDarkMode, value);
            }
        }
        
        public bool IsShowAdvancedColumns
        {
            get => _isShowAdvancedColumns;
            set
            {
                if (value == _isShowAdvancedColumns)
                    return;
                
                // A missing config is replaced by a fresh UserConfig, so the write below saves
                // default settings plus this flag.
                var config = _userConfigService.ReadUserConfig();

                if (config == null)
                    config = new UserConfig();

                config.ShowAdvancedColumns = value;
                
                _userConfigService.WriteConfig(config);
                
                // Published before the field changes, so a subscriber that reads
                // IsShowAdvancedColumns synchronously during Publish still sees the old value.
                _eventAggregator.GetEvent<ShowAdvancedColumnsChangedEvent>().Publish(new ShowAdvancedColumnsChangedEvent()
                {
                    ShowAdvancedColumns = value
                });

                SetProperty(ref _isShowAdvancedColumns, value);
            }
        }

        public System.Windows.Input.ICommand MenuTreeCommand { get; }
        public System.Windows.Input.ICommand FavouritesCommand { get; }
        public System.Windows.Input.ICommand ResetLayoutCommand { get; }
        public System.Windows.Input.ICommand ToggleDarkmodeCommand { get; }
        public System.Windows.Input.ICommand ToggleShowAdvancedColumnsCommand { get; }

        public ViewRadRibbonTabViewModel(IEventAggregator eventAggregator, IDarkModeProvider darkModeProvider, IUserConfigService userConfigService, UserConfig config)
        {
            _userConfigService = userConfigService;
            _eventAggregator = eventAggregator;

            _darkModeProvider = darkModeProvider;
            // Initial values go straight into the fields, so none of the setters' side effects
            // (palette load, config write, event) run at construction.
            _isDarkMode = darkModeProvider.IsDarkMode;
            _isShowAdvancedColumns = config.ShowAdvancedColumns;

            MenuTreeCommand = new Prism.Commands.DelegateCommand(ExecuteMenuTree);
            FavouritesCommand = new Prism.Commands.DelegateCommand(ExecuteFavourites);
            ResetLayoutCommand = new Prism.Commands.DelegateCommand(ExecuteResetLayout);
            ToggleDarkmodeCommand = new Prism.Commands.DelegateCommand(ExecuteToggleDarkMode);
            ToggleShowAdvancedColumnsCommand = new Prism.Commands.DelegateCommand(ExecuteToggleShowAdvancedColumns);
        }

        void ExecuteToggleShowAdvancedColumns()
        {
            IsShowAdvancedColumns = !IsShowAdvancedColumns;
        }

        void ExecuteToggleDarkMode()
        {
            IsDarkMode = !IsDarkMode;
        }

        /// <summary>
        /// The menu-tree and favourites commands differ only in the pane identifier they send.
        /// </summary>
        private void SendAddPaneEvent(PaneIdentifier identifier) =>
            _eventAggregator.GetEvent<AddPaneEvent>().Publish(new AddPaneEvent
            {
                PaneIdentifier = identifier
            });

        private void ExecuteMenuTree() => SendAddPaneEvent(PaneIdentifier.MenuTree);

        private void ExecuteFavourites() => SendAddPaneEvent(PaneIdentifier.Favourites);

        private void ExecuteResetLayout() => _eventAggregator.GetEvent<ResetLayoutEvent>().Publish();

        /// <summary>
        /// Removes every merged dictionary of the application. Any exception, such as a
        /// NullReferenceException when Application.Current is null, is swallowed, so the dark-mode
        /// setter carries on.
        /// </summary>
        private static void OnResetTheme()
        {
            try
            {
                Application.Current.Resources.MergedDictionaries.Clear();
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
