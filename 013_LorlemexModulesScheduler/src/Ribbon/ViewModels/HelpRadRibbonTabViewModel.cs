/*
 * Backs the Help ribbon tab by exposing one Prism DelegateCommand per action, each built in the
 * constructor and bound from the view. Each handler passes its work to a single collaborator: a
 * Prism dialog shown by registered name, the program launcher, the software-update scheduler, or
 * the operating system's default handler for a URL. CanUpdateSoftware is taken from the rule once,
 * at construction.
 */
using System.Diagnostics;
using System.Windows.Input;
using Lorlemex.Kernel.Providers;
using Lorlemex.Modules.Scheduler.Ribbon.Services;
using Lorlemex.Modules.Scheduler.SoftwareUpdate;
using Lorlemex.Modules.Scheduler.SoftwareUpdate.Rules;
using Lorlemex.Pda;
using Prism.Commands;
using Prism.Services.Dialogs;
using Telerik.Windows.Controls;
using UserContext = Lorlemex.Kernel.UserContext;

namespace Lorlemex.Modules.Scheduler.Ribbon.ViewModels
{
    public class HelpRadRibbonTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Opened through the shell, so the system's default handler for web addresses shows it
        /// rather than this process.
        /// </summary>
        private const string _lorlemexHomePage = "https://www.vendor.example/home/";
        
        private readonly IDialogService _dialogService;
        private readonly IProgramLauncher _programLauncher;
        private readonly ICompanyParametersProvider _companyParametersProvider;
        private readonly UserContext _userContext;
        private readonly ISoftwareUpdateScheduler _softwareUpdateScheduler;
        private readonly Ribbon.Services.IDocumentationUrlService _documentationUrlService;

        /// <summary>
        /// Copied once from the rule in the constructor; later changes to the rule are not
        /// reflected, and the property raises no change notification.
        /// </summary>
        public bool CanUpdateSoftware { get; }

        public ICommand ProvideFeedbackCommand { get; }
        public ICommand SystemInformationCommand { get; }
        public ICommand LorlemexHomePageCommand { get; }
        public ICommand LicenseAgreementCommand { get; }
        public ICommand DocumentationCommand { get; }
        public ICommand ScheduleSoftwareUpdateCommand { get; }

        public HelpRadRibbonTabViewModel(IDialogService dialogService, 
                                         IProgramLauncher programLauncher, 
                                         ICompanyParametersProvider companyParametersProvider,
                                         UserContext userContext,
                                         ICanUpdateSoftwareRule canUpdateSoftware,
                                         ISoftwareUpdateScheduler softwareUpdateScheduler,
                                         Services.IDocumentationUrlService documentationUrlService)
        {
            _dialogService = dialogService;
            _programLauncher = programLauncher;
            _companyParametersProvider = companyParametersProvider;
            _userContext = userContext;
            _softwareUpdateScheduler = softwareUpdateScheduler;
            _documentationUrlService = documentationUrlService;

            CanUpdateSoftware = canUpdateSoftware.CanUpdateSoftware;
            
            // A DelegateCommand with no CanExecute delegate is always executable, so
            // CanUpdateSoftware does not disable ScheduleSoftwareUpdateCommand by itself.
            ProvideFeedbackCommand = new DelegateCommand(ExecuteProvideFeedback);
            SystemInformationCommand = new DelegateCommand(ExecuteSystemInformation);
            LorlemexHomePageCommand = new DelegateCommand(ExecuteLorlemexHomePage);
            LicenseAgreementCommand = new DelegateCommand(ExecuteLicenseAgreement);
            DocumentationCommand = new DelegateCommand(ExecuteDocumentation);
            ScheduleSoftwareUpdateCommand = new DelegateCommand(ExecuteScheduleSoftwareUpdate);
        }

        private void ExecuteScheduleSoftwareUpdate()
        {
            _softwareUpdateScheduler.ScheduleSoftwareUpdate();
        }

        private void ExecuteLorlemexHomePage()
        {
            // UseShellExecute must be true for a URL as FileName, otherwise Process.Start treats
            // the string as an executable path and fails. Disposing the Process object only
            // releases its handle, and the launched browser keeps running.
            using (var process = new Process())
            {
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = _lorlemexHomePage;
                process.Start();
            }
        }

        private void ExecuteSystemInformation()
        {
            _programLauncher.SystemInformation();
        }

        private void ExecuteProvideFeedback()
        {
            // Show is modeless and gets no parameters or callback, so nothing here learns how the
            // dialog closed. The name must match a dialog registered with Prism's dialog service.
            _dialogService.Show("FeedbackView", null, null);
        }

        private void ExecuteLicenseAgreement()
        {
            _dialogService.Show("LicenseAgreementView", null, null);
        }

        private void ExecuteDocumentation()
        {
            // The URL is built again on every click, so changes in whatever the service reads take
            // effect the next time the command runs.
            string url = _documentationUrlService.MakeDocumentationUrl();
            using (var process = new Process())
            {
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = url;
                process.Start();
            }
        }
    }
    
}
