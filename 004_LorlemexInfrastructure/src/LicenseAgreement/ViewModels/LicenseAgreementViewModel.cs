/*
 * Backs a dialog that shows license agreement text. The constructor picks a version-specific file
 * name, appends it to the home path and reads the whole file once, and the text is not reloaded
 * afterwards. Submit closes the dialog with OK. Because CanCloseDialog returns true, the dialog
 * can also be closed by other means.
 */
using System;
using System.IO.Abstractions;
using System.Windows.Input;
using Lorlemex.Kernel;
using Lorlemex.Parameters;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Infrastructure.LicenseAgreement.ViewModels
{
    public class LicenseAgreementViewModel : BindableBase, IDialogAware
    {
        private string _licenseAgreementText;
        /// <summary>
        /// Raised by RaiseRequestClose when Submit runs; the dialog host closes the window on it.
        /// </summary>
        public event Action<IDialogResult> RequestClose;

        public string LicenseAgreement
        {
            get => _licenseAgreementText;
            set => SetProperty(ref _licenseAgreementText, value);
        }

        public string Title => "License Agreement";
        public ICommand SubmitCommand { get; }

        public LicenseAgreementViewModel(IFileSystem fileSystem, LorlemexHome lorlemexHome,
            SystemParametersModel systemParameters)
        {
            // The file is read during construction, so a missing or unreadable file shows up as
            // message text rather than as a failed dialog.
            LicenseAgreement =
                ReadLicenseFile(fileSystem, MakeLicenseFilePath(systemParameters.Version(), lorlemexHome.Path));

            SubmitCommand = new DelegateCommand(ExecuteSubmit);
        }

        private void ExecuteSubmit()
        {
            RaiseRequestClose(new DialogResult(ButtonResult.OK));
        }

        private string ReadLicenseFile(IFileSystem fileSystem, string filePath)
        {
            try
            {
                return fileSystem.File.ReadAllText(filePath);
            }
            catch (Exception)
            {
                // Any read failure, such as a missing file, a bad path or denied access, becomes a
                // message shown in place of the agreement, so construction does not fail because
                // of the file.
                return "Could not read license agreement file " + filePath;
            }
        }

        private string MakeLicenseFilename(LorlemexVersion version)
        {
            // Each listed version maps to its own file, and any other enum value falls back to the
            // AX2020 file.
            switch (version)
            {
                case LorlemexVersion.AX2000: return "AX2000LA.txt";
                case LorlemexVersion.AX2004: return "AX2004LA.txt";
                case LorlemexVersion.AX2006: return "AX2006LA.txt";
                case LorlemexVersion.AX2008: return "AX2008LA.txt";
                case LorlemexVersion.AX2010: return "AX2010LA.txt";
                case LorlemexVersion.AX2012: return "AX2012LA.txt";
                case LorlemexVersion.AX2014: return "AX2014LA.txt";
                case LorlemexVersion.AX2016: return "AX2016LA.txt";
                case LorlemexVersion.AX2018: return "AX2018LA.txt";
                case LorlemexVersion.AX2020: return "AX2020LA.txt";
                case LorlemexVersion.AX2022: return "AX2022LA.txt";
                case LorlemexVersion.AX2024: return "AX2024LA.txt";
                case LorlemexVersion.AX2026: return "AX2026LA.txt";
                default:
                    return "AX2020LA.txt";
            }
        }

        private string MakeLicenseFilePath(LorlemexVersion version, string lorlemexHome)
        {
            var filename = MakeLicenseFilename(version);

            // Plain concatenation adds no separator, so the home path must already end with one:
            // home "D:\Lx\" with AX2012 gives "D:\Lx\AX2012LA.txt".
            return lorlemexHome + filename;
        }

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

        protected void RaiseRequestClose(IDialogResult result)
        {
            RequestClose?.Invoke(result);
        }
    }
}
