/*
 * Backs the window that lists conflicting sessions for SessionConflictRetry. Each
 * UpdateConflictingSessions call replaces the list, opens the window on first use, and blocks in a
 * nested dispatcher frame until a two-second timer ticks or Cancel ends the frame; it then tells
 * the caller whether to try again. IsCanceled, which the caller reads after the wait, turns true
 * on Cancel or when the user closes the window. Close takes the window down once the retry loop is
 * done.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Lorlemex.Infrastructure.SessionManagement.SessionConflicts.Views;
using Lorlemex.Kernel.SessionManager.Client.Models;
using Prism.Commands;
using Prism.Mvvm;

namespace Lorlemex.Infrastructure.SessionManagement.SessionConflicts.ViewModels
{
    /// <summary>
    /// Shows the sessions a mode change is waiting for. Each update refreshes the list and waits,
    /// with the window responsive, until the retry interval passes or the user cancels.
    /// </summary>
    public class SessionConflictsViewModel : BindableBase, ISessionConflictsViewModel
    {
        /// <summary>
        /// Time between retries of the blocked request.
        /// </summary>
        private static readonly TimeSpan RetryInterval = TimeSpan.FromSeconds(2);

        private SessionConflictsView _view;
        private DispatcherFrame _waitFrame;
        private bool _isCanceled;

        public SessionConflictsViewModel()
        {
            CancelCommand = new DelegateCommand(Cancel);
        }

        public string Title => "Waiting for other sessions";

        public string Message => "The following sessions must finish first. Waiting for them to end, or press Cancel to give up.";

        public ObservableCollection<ConflictingSession> ConflictingSessions { get; } = new ObservableCollection<ConflictingSession>();

        public ICommand CancelCommand { get; }

        public bool IsCanceled
        {
            get => _isCanceled;
            private set => SetProperty(ref _isCanceled, value);
        }

        public bool UpdateConflictingSessions(List<ConflictingSession> conflicts)
        {
            ConflictingSessions.Clear();
            // A null list is treated as empty.
            foreach (var conflict in conflicts ?? Enumerable.Empty<ConflictingSession>())
            {
                ConflictingSessions.Add(conflict);
            }

            if (ConflictingSessions.Count == 0)
            {
                // With no sessions to show, false comes back without opening a window or waiting,
                // so the caller stops retrying.
                return false;
            }

            if (_view == null)
            {
                // Reset only when a new window opens, so a cancel from an earlier wait does not
                // end this one.
                IsCanceled = false;
                _view = new SessionConflictsView { DataContext = this };
                var owner = Application.Current?.MainWindow;
                // The owner is set only when the main window is showing and belongs to this
                // thread; otherwise the window opens without an owner.
                if (owner != null && owner.IsVisible && owner.Dispatcher.CheckAccess())
                {
                    _view.Owner = owner;
                }

                _view.Closed += OnViewClosed;
                _view.Show();
            }

            Wait();
            return true;
        }

        public void Close()
        {
            if (_view == null)
            {
                return;
            }

            var view = _view;
            _view = null;
            // Unhooked before closing, so a close made in code does not count as a cancel.
            view.Closed -= OnViewClosed;
            view.Close();
        }

        private void Wait()
        {
            _waitFrame = new DispatcherFrame();
            var timer = new DispatcherTimer { Interval = RetryInterval };
            timer.Tick += (sender, args) => EndWait();
            timer.Start();
            // PushFrame keeps pumping messages, so the window repaints and Cancel responds while
            // the caller stays blocked here.
            Dispatcher.PushFrame(_waitFrame);
            timer.Stop();
            _waitFrame = null;
        }

        private void EndWait()
        {
            // Cancel may run while no frame is pushed; in that case only IsCanceled changes.
            if (_waitFrame != null)
            {
                _waitFrame.Continue = false;
            }
        }

        private void Cancel()
        {
            IsCanceled = true;
            EndWait();
        }

        private void OnViewClosed(object sender, EventArgs e)
        {
            // Closing the window counts as cancelling the wait.
            _view = null;
            Cancel();
        }
    }
}
