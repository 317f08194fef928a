using System.Windows;
using System.Windows.Input;
using Lorlemex.Infrastructure.SessionManagement.Services;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;
using Lorlemex.Modules.Scheduler.ContactSync.Rules;
using Lorlemex.Modules.Scheduler.SchedulerPreference.Services;
using Lorlemex.Pda;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.Scheduler.Ribbon.ViewModels
{
    public class ToolRadRibbonTabViewModel: BindableBase
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly IProgramLauncher _programLauncher;
        private readonly ISingleUserModeProvider _singleUserModeProvider;
        private readonly UserContext _userContext;
        private readonly IChangeModeService _changeModeService;
        private readonly IDialogService _dialogService;
        private readonly ISchedulerPreferenceService _schedulerPreferenceService;

        public bool AllowedToSingleUser => !_userContext.User.IsDisableSupervisorMode;
        
        private bool _isSingleUserMode;
        public bool IsSingleUserMode 
        { 
            get => _isSingleUserMode;
            private set => SetProperty(ref _isSingleUserMode, value);
        }
        
        public ICommand CheckpointCommand { get; }
        public ICommand BackupsCommand { get; }
        public ICommand SingleUserModeCommand { get; }
        public ICommand SystemConsoleCommand { get; }
        
        private bool _isMyContactSyncActive;
        public bool IsMyContactSyncVisible
        {
            get => _isMyContactSyncActive;
            set => SetProperty(ref _isMyContactSyncActive, value);
        }

        public ICommand ConfigureContactSyncCommand { get; }
        
        public ICommand TestConnectivityCommand { get; }

        public ICommand SchedulerPreferencesCommand { get; }

        public ToolRadRibbonTabViewModel(
            IEventAggregator eventAggregator,
            IProgramLauncher programLauncher,
            ISingleUserModeProvider singleUserModeProvider,
            UserContext userContext,
            IIsContactSyncActiveRule isContactSyncActiveRule,
            IChangeModeService changeModeService,
            IDialogService dialogService,
            ISchedulerPreferenceService schedulerPreferenceService)
        {
            _eventAggregator = eventAggregator;
            _programLauncher = programLauncher;
            _singleUserModeProvider = singleUserModeProvider;
            _userContext = userContext;
            _changeModeService = changeModeService;
            _dialogService = dialogService;
            _schedulerPreferenceService = schedulerPreferenceService;

            _isSingleUserMode = _singleUserModeProvider.SingleUserMode;

            IsMyContactSyncVisible = isContactSyncActiveRule.IsContactSyncActive;

            _singleUserModeProvider.SingleUserModeChanged += (s, e) =>
            {
                IsSingleUserMode = e.NewValue;
            };

            CheckpointCommand = new DelegateCommand(ExecuteCheckpoint);
            BackupsCommand = new DelegateCommand(ExecuteBackups);
            SingleUserModeCommand = new DelegateCommand(ExecuteSingleUserMode);
            SystemConsoleCommand = new DelegateCommand(ExecuteSystemConsole);
            ConfigureContactSyncCommand = new DelegateCommand(ExecuteConfigureContactSync);
            TestConnectivityCommand = new DelegateCommand(ExecuteTestConnectivity);
            SchedulerPreferencesCommand = new DelegateCommand(ExecuteSchedulerPreferences);
        }

        private void ExecuteSchedulerPreferences()
        {
            DialogParameters parameters = new DialogParameters();
            parameters.Add("useNew", _schedulerPreferenceService.GetSchedulerPreference());
            
            _dialogService.ShowDialog("SchedulerPreferenceView", parameters, result =>
            {
                if (result.Result == ButtonResult.Cancel || result.Parameters == null || !result.Parameters.ContainsKey("useNew"))
                {
                    return;
                }

                bool useNew = result.Parameters.GetValue<bool>("useNew");

                try
                {
                    _schedulerPreferenceService.SetSchedulerPreference(useNew);
                    MessageBox.Show("The program will need to be restarted for this change to take effect.",
                        "Info", MessageBoxButton.OK);
                }
                catch (System.Exception e)
                {
                    MessageBox.Show($"Failed to write scheduler preferences, error: {e.Message}");
                }
            });
        }
        
        private void ExecuteTestConnectivity()
        {
            _programLauncher.ConnectivityTester();
        }
        
        private void ExecuteConfigureContactSync()
        {
            _programLauncher.ConfigureContactSync();
        }
        
        private void ExecuteSingleUserMode()
        {
            _changeModeService.ToggleUserMode();
        }

        private void ExecuteSystemConsole()
        {
            _programLauncher.SystemConsole();
        }

        private void ExecuteCheckpoint()
        {
            _programLauncher.TakeCheckpoint();
        }
        
        private void ExecuteBackups()
        {
            _programLauncher.BackupEnquiry();
        }
        
    }
}
