/*
 * Backs a feedback dialog in which the user picks a feedback kind, enters a title and a
 * description, and submits. Submit stays disabled until both texts contain a non-whitespace
 * character. On submit it looks up the user's email through a service from the factory and builds
 * a FeedbackModel from user, machine, server and company state. It then sends that model to the
 * feedback service call chosen by Type. A successful send shows the returned number and closes the
 * dialog with OK. Any failure is logged, reported with a telemetry reference, and leaves the
 * dialog open, while Cancel closes it with Cancel.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using Lorlemex.Infrastructure.Services;
using Lorlemex.Infrastructure.Services.Models;
using Lorlemex.Infrastructure.Telemetry;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Windows;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;
using Serilog;

namespace Lorlemex.Infrastructure.Feedback.ViewModels
{
    public class FeedbackViewModel : BindableBase, IDialogAware
    {
        private readonly IProvideFeedbackService _provideFeedbackService;
        private readonly UserContext _userContext;
        private readonly ServerContext _serverContext;
        private readonly ICompanyParametersProvider _companyParametersProvider;
        private readonly CompanyContext _companyContext;
        private readonly IServiceFactory _serviceFactory;
        private readonly TelemetryContext _telemetryContext;
        private readonly ILogger _logger;
        /// <summary>
        /// Dialog caption exposed through IDialogAware; the initial value shows until something
        /// sets Title.
        /// </summary>
        private string _title = "Axis Lorlemex Feedback";
        /// <summary>
        /// Chooses which feedback service call ExecuteSubmit makes; only Suggestion and BugReport
        /// send anything.
        /// </summary>
        private FeedbackType _type;
        private string _feedbackTitle;
        private string _description;

        public FeedbackType Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string FeedbackTitle
        {
            get => _feedbackTitle;
            set => SetProperty(ref _feedbackTitle, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
        
        public ICommand SubmitCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        /// <summary>
        /// Raised through RaiseRequestClose; the Prism dialog service listens to it and closes the
        /// window with the given result.
        /// </summary>
        public event Action<IDialogResult> RequestClose;

        public FeedbackViewModel(IProvideFeedbackService provideFeedbackService,
            UserContext userContext,
            ServerContext serverContext,
            ICompanyParametersProvider companyParametersProvider,
            CompanyContext companyContext,
            IServiceFactory serviceFactory,
            TelemetryContext telemetryContext,
            ILogger logger)
        {
            _provideFeedbackService = provideFeedbackService;
            _userContext = userContext;
            _serverContext = serverContext;
            _companyParametersProvider = companyParametersProvider;
            _companyContext = companyContext;
            _serviceFactory = serviceFactory;
            _telemetryContext = telemetryContext;
            _logger = logger;

            // ObservesProperty re-queries CanExecuteSubmit whenever FeedbackTitle or Description
            // raise PropertyChanged through SetProperty, so the bound button enables as soon as
            // both are filled in.
            SubmitCommand = new DelegateCommand(ExecuteSubmit,
                    CanExecuteSubmit)
                .ObservesProperty(() => FeedbackTitle)
                .ObservesProperty(() => Description);

            CancelCommand = new DelegateCommand(ExecuteCancel);
        }

        private bool CanExecuteSubmit()
        {
            // Both fields need a non-whitespace character; title "Crash" with description "   "
            // keeps Submit disabled.
            return !string.IsNullOrWhiteSpace(FeedbackTitle) && !string.IsNullOrWhiteSpace(Description);
        }

        /// <summary>
        /// Closing is never vetoed, so the window's own close button also dismisses the dialog.
        /// </summary>
        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
        }

        [SuppressMessage("Style", "IDE0010:Add missing cases", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0059:Unnecessary assignment of a value", Justification = "<Pending>")]
        [SuppressMessage("Sonar Code Smells", "S2291:Modulo results should be checked for negative numbers", Justification = "<Pending>")]
        private void ExecuteSubmit()
        {
            try
            {
                // Stays empty when the lookup throws or returns null, so feedback is still sent
                // without an address.
                var emailAddress = "";

                // The inner try isolates the email lookup: an exception from creating the service
                // or reading the address is discarded and submission continues.
                try
                {
                    // The service is disposed when the using block ends, including when
                    // ReadUserEmailAddress throws.
                    using (var service = _serviceFactory.MakeService<IPsfService>())
                    {
                        // The lookup is keyed by the current user name and the loaded company
                        // group's id.
                        var result = service.ReadUserEmailAddress(_userContext.Username, _companyContext.LoadedCompanyGroup.GroupId);

                        if (result != null)
                        {
                            emailAddress = result.Email;
                        }
                    }
                }
                catch (Exception)
                {

                }

                // The server text names RealServer for a local connection and Server for a remote
                // one, and says which of the two it was.
                var feedbackModel = new FeedbackModel
                {
                    Title = FeedbackTitle,
                    Description = Description,
                    WindowsUserId = Environment.UserName,
                    MachineName = Environment.MachineName,
                    LorlemexServer = _serverContext.IsLocal
                        ? $"locally on ({_serverContext.RealServer})"
                        : $"remotely on ({_serverContext.Server})",
                    LorlemexUserId = _userContext.Username,
                    EmailAddress = emailAddress,
                    CompanyId = _companyParametersProvider.LoadedParameters.CompanyId,
                    KernelLicenceNumber = _companyParametersProvider.LoadedParameters.KernelLicenceNumber
                };

                var id = 0;
                // Any other Type value sends nothing and shows no message, yet the dialog still
                // closes with OK below.
                switch (Type)
                {
                    case FeedbackType.Suggestion:
                        id = _provideFeedbackService.ReportSuggestion(feedbackModel);
                        MessageBox.Show($"Thank you for your suggestion, Suggestion #{id} - '{FeedbackTitle}'");
                        break;
                    case FeedbackType.BugReport:
                        id = _provideFeedbackService.ReportBug(feedbackModel);
                        MessageBox.Show($"Thank you for your bug report, Bug #{id} - '{FeedbackTitle}'");
                        break;
                }

                // Reached only when the switch finished without an exception.
                RaiseRequestClose(new DialogResult(ButtonResult.OK));
            }
            catch (Exception x)
            {
                // Errors from building the model or from either report call land here;
                // RequestClose is not raised, so the dialog stays open and the user can try again.
                _logger.Error(x, x.Message);
                // OperationParentId gives the user a reference that can be matched to the logged
                // error.
                MessageBox.Show("Failed to submit feedback, incident ref " +_telemetryContext.OperationParentId);
                return;
            }
        }

        private void ExecuteCancel()
        {
            RaiseRequestClose(new DialogResult(ButtonResult.Cancel));
        }

        protected void RaiseRequestClose(IDialogResult result)
        {
            RequestClose?.Invoke(result);
        }
    }
}
