/*
 * Shows the details of a new system before it is created. OnDialogOpened copies licence, package
 * and version data from a CreateNewSystemModel into bindable properties. The two commands close
 * the dialog with OK to create or Cancel to abandon. Nothing here creates the system; the choice
 * is only reported through RequestClose for the opener to read.
 */
using System;
using System.Windows.Input;
using Lorlemex.Modules.SystemInitialisation.Models;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.SplashScreen.ViewModels
{
    public class CreateNewSystemViewModel : BindableBase, IDialogAware
    {
        private readonly IEventAggregator _eventAggregator;

        public string Title { get; }

        #region IDialogAware implementation

        public event Action<IDialogResult> RequestClose;

        public ICommand CreateSystemCommand { get; }

        public ICommand CancelCommand { get; }

        /// <summary>
        /// The string fields start as empty strings, so if no model arrives the view shows empty
        /// text rather than null.
        /// </summary>
        private string _companyId = "";

        public string CompanyId
        {
            get => _companyId;
            set => SetProperty(ref _companyId, value);
        }

        private string _packageDescription = "";

        public string PackageDescription
        {
            get => _packageDescription;
            set => SetProperty(ref _packageDescription, value);
        }


        /// <summary>
        /// The numeric fields stay at 0 when no model is passed.
        /// </summary>
        private decimal _licenseNumber;

        public decimal LicenseNumber
        {
            get => _licenseNumber;
            set => SetProperty(ref _licenseNumber, value);
        }


        private string _kernelLicense = "";

        public string KernelLicense
        {
            get => _kernelLicense;
            set => SetProperty(ref _kernelLicense, value);
        }

        private string _licensedUser = "";

        public string LicensedUser
        {
            get => _licensedUser;
            set => SetProperty(ref _licensedUser, value);
        }


        private string _copyright = "";

        public string Copyright
        {
            get => _copyright;
            set => SetProperty(ref _copyright, value);
        }

        private decimal _version;

        public decimal Version
        {
            get => _version;
            set => SetProperty(ref _version, value);
        }

        private int _level;

        public int Level
        {
            get => _level;
            set => SetProperty(ref _level, value);
        }

        #endregion

        #region constructors

        public CreateNewSystemViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            Title = "Create New System";

            CreateSystemCommand = new DelegateCommand(ExecuteCreateSystem);
            CancelCommand = new DelegateCommand(ExecuteCancel);
        }

        private void ExecuteCreateSystem()
        {
            RaiseRequestClose(new DialogResult(ButtonResult.OK));
        }

        private void ExecuteCancel()
        {
            RaiseRequestClose(new DialogResult(ButtonResult.Cancel));
        }

        #endregion

        #region IDialogAware implementation

        /// <summary>
        /// Returning true never blocks closing, whichever route closes the dialog.
        /// </summary>
        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        /// <summary>
        /// Values are copied only when the parameters carry a "model" key; otherwise every property
        /// keeps its default. Each assignment goes through SetProperty, so a value equal to the
        /// current one raises no change notification.
        /// </summary>
        public void OnDialogOpened(IDialogParameters parameters)
        {
            if (parameters != null && parameters.ContainsKey("model"))
            {
                var model = parameters.GetValue<CreateNewSystemModel>("model");

                CompanyId = model.CompanyId;
                PackageDescription = model.PackageDescription;
                LicenseNumber = model.LicenseNumber;
                // The model's KernelLicence feeds the KernelLicense property.
                KernelLicense = model.KernelLicence;
                LicensedUser = model.LicensedUser;
                Copyright = model.Copyright;
                Version = model.Version;
                Level = model.Level;
            }
        }

        /// <summary>
        /// With no subscriber, the null-conditional call makes raising do nothing.
        /// </summary>
        protected virtual void RaiseRequestClose(IDialogResult dialogResult)
        {
            RequestClose?.Invoke(dialogResult);
        }

        #endregion
    }
}
