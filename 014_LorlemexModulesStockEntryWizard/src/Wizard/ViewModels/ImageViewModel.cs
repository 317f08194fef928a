/*
 * Backs the wizard's image page, where a browse command lets the user pick a picture file and
 * exposes its path as ImageSource for binding. On arrival the page takes the import line and the
 * hosting dialog from the navigation parameters, and it answers Prism's reuse check by comparing
 * lines.
 */
using System.IO.Abstractions;
using System.Windows.Input;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Services.Dialogs;
using Lorlemex.Modules.Stock.EntryWizard.Models;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.ViewModels
{
    internal class ImageViewModel : BindableBase, INavigationAware
    {
        private IDialogAware _dialog;
        private readonly IFileSystem _filesystem;

        private string _imageSource;
        public ImportLineModel Line { get; set; }
        public ICommand BrowseCommand { get; }

        public string ImageSource
        {
            get => _imageSource;
            set => SetProperty(ref _imageSource, value);
        }

        public ImageViewModel(IFileSystem filesystem)
        {
            _filesystem = filesystem;
            BrowseCommand = new DelegateCommand(ExecuteBrowse);
        }

        private void ExecuteBrowse()
        {
            var openFileDialog = new RadOpenFileDialog {Filter = "Image Files|*.jpg;*.png"};
            var result = openFileDialog.ShowDialog();
            // The path is taken only when the dialog returned true and the file exists through the
            // injected file system abstraction, so a cancelled dialog or a missing file leaves
            // ImageSource unchanged.
            if (result.HasValue && result.Value && _filesystem.File.Exists(openFileDialog.FileName))
            {
                ImageSource = openFileDialog.FileName;
            }
        }

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            Line = navigationContext.Parameters.GetValue<ImportLineModel>("line");
            _dialog = navigationContext.Parameters.GetValue<IDialogAware>("IDialogAware");

            _dialog.RequestClose += DialogOnRequestClose;

        }

        private void DialogOnRequestClose(IDialogResult obj)
        {
        }

        /// <summary>
        /// Prism reuses this page instance only when it is asked to show the same line it already
        /// holds.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return Line == navigationContext.Parameters.GetValue<ImportLineModel>("line");
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }
    }
}
