/*
 * Drives the login screen through events rather than checking credentials itself. LoginCommand
 * rejects a blank username locally; otherwise it publishes a LoginAttemptEvent carrying the
 * username and the password read from the PasswordBox. Failures come back as LoginFailedEvent,
 * which updates the error text. Cancel publishes LoginCancelEvent. On navigation, a "userid"
 * parameter can preset the username and lock it.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Lorlemex.Modules.SplashScreen.Events;
using Lorlemex.Modules.SplashScreen.ViewModels;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using Prism.Regions;

namespace Lorlemex.Modules.SplashScreen.ViewModels
{
    using Lorlemex.Kernel.Providers;

    public class LoginViewModel : BindableBase, INavigationAware
    {
        private IEventAggregator _eventAggregator;
        private readonly ICompanyParametersProvider _companyParametersProvider;

        private string _username;

        public string Username
        {
            get => _username;
            set => SetProperty(ref _username, value);
        }

        private string _loginError;

        public string LoginError
        {
            get => _loginError;
            set => SetProperty(ref _loginError, value);
        }

        /// <summary>
        /// Counts both local blank-username rejections and failures reported through
        /// LoginFailedEvent. It starts at 0 for each instance and is never reset here, so the
        /// number shown keeps rising.
        /// </summary>
        private int _loginAttempts;

        private bool _usernameIsReadonly;

        public bool UsernameIsReadonly
        {
            get => _usernameIsReadonly;
            private set => SetProperty(ref _usernameIsReadonly, value);
        }

        private bool _defaultToPasswordFocus;
        public bool DefaultFocusPassword
        {
            get => _defaultToPasswordFocus;
            set => SetProperty(ref _defaultToPasswordFocus, value);
        }
        /// <summary>
        /// Both fields are limited to 8 characters, exposed for the view to bind.
        /// </summary>
        public int UsernameMaxLength => 8;
        public int PasswordMaxLength => 8;

        public ICommand LoginCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }

        public LoginViewModel(IEventAggregator eventAggregator, ICompanyParametersProvider companyParametersProvider)
        {
            // The command parameter is the PasswordBox itself, so the password is read when the
            // command runs rather than held in a bound property.
            LoginCommand = new DelegateCommand<PasswordBox>(ExecuteLogin);
            CancelCommand = new DelegateCommand(ExecuteCancel);

            _eventAggregator = eventAggregator;
            _companyParametersProvider = companyParametersProvider;

            _eventAggregator.GetEvent<LoginFailedEvent>().Subscribe((e) =>
            {
                LoginFailed(e.ErrorMessage);
            });

            _loginAttempts = 0;

        }

        private void ExecuteCancel()
        {
            _eventAggregator.GetEvent<LoginCancelEvent>().Publish();
        }

        private void ExecuteLogin(PasswordBox passwordBox)
        {
            // A blank or whitespace-only username never reaches LoginAttemptEvent, but it still
            // counts as an attempt.
            if (string.IsNullOrWhiteSpace(Username))
            {
                _loginAttempts++;
                LoginError = MakeLoginError("Username cannot be blank");
                return;

            }

            _eventAggregator.GetEvent<LoginAttemptEvent>().Publish(new LoginAttemptEvent()
            {
                UserId = Username,
                Password = passwordBox.Password
            });
        }

        private void LoginFailed(string errorMessage)
        {
            _loginAttempts++;
            LoginError = MakeLoginError(errorMessage);
        }

        /// <summary>
        /// Appends the current count. For example, a second failure with "Invalid password" gives
        /// "Invalid password (Attempt 2)".
        /// </summary>
        private string MakeLoginError(string errorMessage)
        {
            return(errorMessage + $" (Attempt {_loginAttempts})");
        }

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (navigationContext.Parameters != null && navigationContext.Parameters.ContainsKey("userid"))
            {
                // The username is preset whatever the system type; only the locking and focus
                // depend on it.
                Username = navigationContext.Parameters.GetValue<string>("userid");

                // Unless this is a demo system, lock the username and focus the password
                if (!_companyParametersProvider.LoadedParameters.Features.IsDemoSystem())
                {
                    UsernameIsReadonly = true;
                    DefaultFocusPassword = true;
                }

            }
        }
    }
}
