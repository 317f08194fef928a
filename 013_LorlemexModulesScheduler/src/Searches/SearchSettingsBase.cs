/*
 * Holds the three match flags that shape the SQL built by SearchQueryExtensionMethods. As a Prism
 * BindableBase, each change raises PropertyChanged, which SearchHeaderViewModel uses to persist
 * the settings.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using Prism.Mvvm;

namespace Lorlemex.Modules.Scheduler.Searches
{
    public class SearchSettingsBase : BindableBase
    {
        /// <summary>
        /// Defaults: case-insensitive, substring matching, and every word group required.
        /// </summary>
        private bool _isMatchCase = false;
        private bool _isMatchWholeWord = false;
        private bool _isMatchAllWords = true;

        /// <summary>
        ///     Indicates whether searches should match the case of the search term
        /// </summary>
        [Description("Controls whether the search terms case should be respected")]
        [Display(Order = int.MaxValue, Name = "Case Sensitive", GroupName = "Search Settings")]
        public bool IsMatchCase
        {
            get => _isMatchCase;
            // SetProperty raises PropertyChanged only when the value actually changes, so
            // re-setting the same flag triggers no save.
            set => SetProperty(ref _isMatchCase, value);
        }


        [Display(Order = int.MaxValue, Name = "Match Whole Word", GroupName = "Search Settings")]
        [Description("If ticked then results will only be included when a match includes the whole word, " +
                     "\r\ne.g a search for 'axis' will would match 'axis first' but not 'taxis first'")]
        public bool IsMatchWholeWord
        {
            get => _isMatchWholeWord;
            set => SetProperty(ref _isMatchWholeWord, value);
        }

        [Display(Order = int.MaxValue, Name = "Match All Words", GroupName = "Search Settings")]
        [Description("If ticked then results will only be included when a match includes all words, " +
                     "\r\ne.g a search for 'steel tool-hire' will match 'joeblogs steel tool-hire' " +
                     "but not 'joeblogs iron tool-hire'")]
        public bool IsMatchAllWords
        {
            get => _isMatchAllWords;
            // Because this is true by default, a search with several words narrows rather than
            // widens the results unless it is unticked.
            set => SetProperty(ref _isMatchAllWords, value);
        }
    }
}
