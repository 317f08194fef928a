using System;
using Lorlemex.Infrastructure;

namespace Lorlemex.Services
{
    /// <summary>
    /// The main window's title; every change is announced to the shell.
    /// </summary>
    public class MainWindowTitleProvider : IMainWindowTitleProvider
    {
        private string _title;

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnWindowTitleChanged?.Invoke(this, new WindowTitleChangedEventArgs { Title = value });
            }
        }

        public event EventHandler<WindowTitleChangedEventArgs> OnWindowTitleChanged;
    }
}
