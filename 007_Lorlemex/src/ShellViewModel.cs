using Lorlemex.Infrastructure;
using Prism.Mvvm;

namespace Lorlemex
{
    /// <summary>
    /// Shell window title, kept in step with the main window title provider.
    /// </summary>
    public class ShellViewModel : BindableBase
    {
        private string _title;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public ShellViewModel(IMainWindowTitleProvider mainWindowTitleProvider)
        {
            Title = mainWindowTitleProvider.Title;
            mainWindowTitleProvider.OnWindowTitleChanged += (_, e) => Title = e.Title;
        }
    }
}
