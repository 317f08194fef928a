/*
 * Loads the updates view model on a background worker while the grid shows as busy, then binds the
 * view to it.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using Lorlemex.Modules.Scheduler.Updates.ViewModels;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Updates.Views
{
    public partial class UpdatesView
    {
        private BackgroundWorker _worker;
        private UpdatesViewModel _viewModel;

        public UpdatesView(UpdatesViewModel viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            RadGridView1.IsBusy = true;
            _worker = new BackgroundWorker();
            _worker.DoWork += worker_DoWork;
            _worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            _worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Loads a one-year window that ends now.
            _viewModel.Load(DateTime.Now.AddYears(-1));
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the message is shown and DataContext stays unset, so the grid binds to
            // nothing. On success DataContext is set only after loading has finished.
            RadGridView1.IsBusy = false;
            if (e.Error != null)
            {
                System.Windows.MessageBox.Show(e.Error.Message);
                return;
            }
            DataContext = _viewModel;
        }
    }
}
