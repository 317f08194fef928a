/*
 * Lets the user edit a product's description and specification lines in either language, reading
 * and writing them straight into the product of the current import line. Two selected languages
 * pick which entry of each per-language dictionary the Description and Specification properties
 * expose, so changing a selection raises the matching property again. OnNavigatedTo loads the line
 * and then refreshes both properties. The English-description check runs both when leaving the
 * page and when the dialog asks to close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Lorlemex.Infrastructure.Mvvm;
using Lorlemex.Modules.Stock.EntryWizard.Models;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.ViewModels
{
    /// <summary>
    /// Edits the description and specification lines per language, and blocks both leaving the page
    /// and finishing the wizard until an English description is given.
    /// </summary>
    public class NotesViewModel : BindableBase, IConfirmNavigationRequest, INavigationAware, IConfirmCloseRequest
    {
        private IDialogAware _dialog;

        private Language _selectedDescriptionLanguage;
        private Language _selectedSpecificationLanguage;

        public ImportLineModel Line { get; set; }


        /// <summary>
        ///     Gets a list of language instances.
        /// </summary>
        public IEnumerable<Language> Languages { get; } = new List<Language>{Language.English, Language.French};


        /// <summary>
        /// Both selections start at English, but Line is still null here, so Description and
        /// Specification read as null until a line arrives.
        /// </summary>
        public NotesViewModel()
        {
            SelectedDescriptionLanguage = Language.English;
            SelectedSpecificationLanguage = Language.English;
        }

        #region Public properties
        public Language SelectedDescriptionLanguage
        {
            get => _selectedDescriptionLanguage;
            set
            {
                // Raising Description only when the language really changed makes the bound editor
                // reload the lines of the newly chosen language.
                if (SetProperty(ref _selectedDescriptionLanguage, value)) RaisePropertyChanged(nameof(Description));
            }
        }

        public Language SelectedSpecificationLanguage
        {
            get => _selectedSpecificationLanguage;
            set
            {
                if (SetProperty(ref _selectedSpecificationLanguage, value)) RaisePropertyChanged(nameof(Specification));
            }
        }

        /// <summary>
        /// Reads null while no line is set, and a write replaces the whole line array for the
        /// selected language.
        /// </summary>
        public string[] Description
        {
           get => Line?.Product.DescriptionLinesByLanguage[SelectedDescriptionLanguage];
            set
            {
                Line.Product.DescriptionLinesByLanguage[SelectedDescriptionLanguage] = value;
                RaisePropertyChanged(nameof(Description));
            }
        }


        public string[] Specification
        {
            get => Line?.Product.SpecificationsByLanguage[SelectedSpecificationLanguage];
            set
            {
                Line.Product.SpecificationsByLanguage[SelectedSpecificationLanguage] = value;
                RaisePropertyChanged(nameof(Specification));
            }
        }

        #endregion

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            Line = navigationContext.Parameters.GetValue<ImportLineModel>("line");
            // These are raised after Line is set because both getters depend on it; without them a
            // reused view would keep showing the previous line's text.
            RaisePropertyChanged(nameof(Description));
            RaisePropertyChanged(nameof(Specification));
            _dialog = navigationContext.Parameters.GetValue<IDialogAware>("IDialogAware");

            _dialog.RequestClose += DialogOnRequestClose;
        }

        private void DialogOnRequestClose(IDialogResult obj)
        {
            
        }

        /// <summary>
        /// Prism reuses this instance only for the same line object it already holds, so another
        /// line gets its own notes page.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return Line == navigationContext.Parameters.GetValue<ImportLineModel>("line");
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        #region Implementation of IConfirmNavigationRequest

        /// <summary>
        /// Prism calls this before navigating away, and passing false to the callback keeps the
        /// user on this page.
        /// </summary>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            var result = PerformValidation();
            continuationCallback.Invoke(result);
        }

        #endregion

        #region private methods
        private bool PerformValidation()
        {
            // Always checks the English entry, whatever language is selected for editing.
            var description = Line.Product.DescriptionLinesByLanguage[Language.English];

            // An empty array passes All and so fails the check, as does one made only of blank
            // lines such as ["", " "].
            if (description == null || description.All(string.IsNullOrWhiteSpace))
            {
                System.Windows.MessageBox.Show("Please enter a description", "Description required", MessageBoxButton.OK,
                    MessageBoxImage.Error);
                return false;
            }

            return true;
        }

        #endregion

        #region Implementation of IConfirmCloseRequest

        /// <summary>
        /// The same rule applies on Finish, so the wizard cannot finish without an English
        /// description; Cancel closes without asking.
        /// </summary>
        public void ConfirmCloseRequest(IDialogResult dialogResult, Action<bool> continuationCallback)
        {
            var result = PerformValidation();
            continuationCallback.Invoke(result);
        }

        #endregion

    }
}
