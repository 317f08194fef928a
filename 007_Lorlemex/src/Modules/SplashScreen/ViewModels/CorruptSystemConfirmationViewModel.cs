/*
 * Fills the warning dialog shown when the system is found corrupt. OnDialogOpened takes a
 * CorruptSystemModel passed under the "model" key and turns it into display strings. Identity
 * fields are copied as they are, and the rest become an error code line, checkpoint and backup
 * summaries, and advice that depends on which recovery points exist. Each property goes through
 * SetProperty, so the view updates as it is set. The user then closes the dialog with OK to enter
 * the system or Cancel, reported through RequestClose.
 */
using System;
using System.Text;
using System.Windows.Input;
using Lorlemex.Modules.SystemInitialisation.Models;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.SplashScreen.ViewModels
{
    public class CorruptSystemConfirmationViewModel : BindableBase, IDialogAware
    {
        private readonly IEventAggregator _eventAggregator;

        private string _company;

        public string Company
        {
            get { return _company; }
            set { SetProperty(ref _company, value); }
        }

        private string _function;

        public string Function
        {
            get => _function;
            set => SetProperty(ref _function, value);
        }


        private string _user;

        public string User
        {
            get => _user;
            set => SetProperty(ref _user, value);
        }

        private string _errorCodeString;

        public string ErrorCodeString
        {
            get => _errorCodeString;
            set => SetProperty(ref _errorCodeString, value);
        }

        private string _checkpointInfo;

        public string CheckpointInfo
        {
            get => _checkpointInfo;
            set => SetProperty(ref _checkpointInfo, value);
        }

        private string _backupInfo;

        public string BackupInfo
        {
            get => _backupInfo;
            set => SetProperty(ref _backupInfo, value);
        }

        private string _adviceDescription;

        public string AdviceDescription
        {
            get => _adviceDescription;
            set => SetProperty(ref _adviceDescription, value);
        }

        public ICommand EnterSystemCommand { get; }

        public ICommand CancelCommand { get; }

        public CorruptSystemConfirmationViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            EnterSystemCommand = new DelegateCommand(ExecuteEnterSystem);
            CancelCommand = new DelegateCommand(ExecuteCancel);

            Title = "SYSTEM CORRUPT!";
        }


        private void ExecuteCancel()
        {
            RaiseRequestClose(new DialogResult(ButtonResult.Cancel));
        }

        private void ExecuteEnterSystem()
        {
            RaiseRequestClose(new DialogResult(ButtonResult.OK));
        }

        /// <summary>
        /// Appends the primary and secondary codes with no separator, leaving out a secondary code
        /// of zero, then adds any non-blank description in brackets. For example, primary 12,
        /// secondary 3 and description "index" give "123 (index)"; secondary 0 with a blank
        /// description gives just "12".
        /// </summary>
        private string MakeErrorCodeString(CorruptSystemModel model)
        {
            var sb = new StringBuilder();

            sb.Append(model.PrimaryErrorCode);
            if (model.SecondaryErrorCode != 0)
            {
                sb.Append(model.SecondaryErrorCode);
            }
            if (!string.IsNullOrWhiteSpace(model.ErrorDescription))
            {
                sb.Append(" (");
                sb.Append(model.ErrorDescription);
                sb.Append(")");
            }

            return sb.ToString();
        }

        /// <summary>
        /// When data protection is off, the checkpoint date is ignored entirely. This matches
        /// MakeAdviceString, which also does not count a checkpoint in that case.
        /// </summary>
        private static string MakeCheckpointString(CorruptSystemModel model)
        {
            if (!model.DataProtectionActive)
            {
                return "Data Protection not active!";
            }

            if (model.LastCheckpointDateTime.HasValue)
            {
                var cp = model.LastCheckpointDateTime.Value;
                var s = "";
                // Dates are compared against the local day at the moment of the call. A checkpoint
                // at 23:00 on the day before today passes the AddDays(1) test and reads
                // "Yesterday, " followed by the full date and time.
                if (cp.Date == DateTime.Today.Date)
                {
                    s += "Today, ";
                }
                else if (cp.Date.AddDays(1) == DateTime.Today.Date)
                {
                    s += "Yesterday, ";
                }

                // "F" is the current culture's full date and long time pattern, so the text varies
                // with regional settings.
                s += cp.ToString("F");
                return s;
            }

            return "None";
        }

        /// <summary>
        /// Uses the same Today/Yesterday prefix rule as the checkpoint text, but with no
        /// data-protection check. The generation and operator are appended only when present, and
        /// trailing spaces are trimmed from the operator id.
        /// </summary>
        private static string MakeBackupString(CorruptSystemModel model)
        {
            if (model.LastBackupDateTime.HasValue)
            {
                var cp = model.LastBackupDateTime.Value;
                var s = "";
                if (cp.Date == DateTime.Today.Date)
                {
                    s += "Today, ";
                }
                else if (cp.Date.AddDays(1) == DateTime.Today.Date)
                {
                    s += "Yesterday, ";
                }

                s += cp.ToString("F");

                if (model.LastBackupGeneration.HasValue)
                {
                    s += $" (generation number {model.LastBackupGeneration.Value})";
                }

                if (!string.IsNullOrWhiteSpace(model.LastBackupUserId))
                {
                    s += " by operator " + model.LastBackupUserId.TrimEnd();
                }

                return s;
            }

            return "None";
        }

        /// <summary>
        /// The checks run from both recovery points, to checkpoint only, to backup only, and the
        /// first match wins. With neither, the text tells the user to restore from the hard disk
        /// backup instead.
        /// </summary>
        private static string MakeAdviceString(CorruptSystemModel model)
        {
            var okToBackup = model.LastBackupDateTime.HasValue;
            var okToCheckpoint = model.DataProtectionActive && model.LastCheckpointDateTime.HasValue;

            if (okToBackup && okToCheckpoint)
            {
                return
                    "You should enter the system and restore to this checkpoint or restore from the backup.";
            }

            if (okToCheckpoint)
            {
                return "You should enter the system and restore to this checkpoint.";
            }

            if (okToBackup)
            {
                return "You should enter the system and restore from this backup";
            }

            return
                "THERE ARE NO CHECKPOINTS OR FULL BACKUPS!\r\n\r\n" +
                "YOU MUST RESTORE YOUR DATA FROM YOUR MAIN SYSTEM HARD DISK BACKUP.";
        }

        #region IDialogAware implementation

        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        /// <summary>
        /// A null model leaves every display property at null, so the view shows blank fields,
        /// while the title from the constructor still applies.
        /// </summary>
        public void OnDialogOpened(IDialogParameters parameters)
        {
            var model = parameters.GetValue<CorruptSystemModel>("model");
            if (model == null)
            {
                return;
            }


            Company = model.Company;
            Function = model.FunctionName;
            User = model.UserId;
            AdviceDescription = MakeAdviceString(model);
            ErrorCodeString = MakeErrorCodeString(model);

            CheckpointInfo = MakeCheckpointString(model);
            BackupInfo = MakeBackupString(model);
        }

        public string Title { get; }

        public event Action<IDialogResult> RequestClose;

        protected virtual void RaiseRequestClose(IDialogResult dialogResult)
        {
            RequestClose?.Invoke(dialogResult);
        }

        #endregion
    }
}
