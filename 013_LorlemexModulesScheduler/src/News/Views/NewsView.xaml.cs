/*
 * Loads the last year of news on a background thread when the view is built, and shows the grid as
 * busy meanwhile.
 */
using System;
using System.ComponentModel;
using Lorlemex.Modules.Scheduler.News.ViewModels;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.News.Views
{
    public partial class NewsView
    {
        private readonly BackgroundWorker _worker;
        private readonly NewsViewModel _viewModel;

        public NewsView(NewsViewModel viewModel)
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
            // This runs off the UI thread, so the network request does not freeze the window.
            _viewModel.Load(DateTime.Now.AddYears(-1));
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RadGridView1.IsBusy = false;
            if (e.Error != null)
            {
                System.Windows.MessageBox.Show(e.Error.Message);
                return;
            }
            // DataContext is assigned only after a successful load, so bindings see the full list;
            // on failure the view stays without data.
            DataContext = _viewModel;
        }
    }
}
