using System;
using System.Windows;
using Lorlemex.Infrastructure;

namespace Lorlemex
{
    /// <summary>
    /// Shell of every module other than the scheduler; its placement is kept per module.
    /// </summary>
    public partial class StandardShellView : Window, IShell
    {
        public StandardShellView(ShellViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Closing the shell ends the application.
            Application.Current.Shutdown();
        }

        void IShell.Show()
        {
            base.Show();
        }

        bool IShell.Activate()
        {
            return base.Activate();
        }
    }
}
