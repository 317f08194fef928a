/*
 * Drives one search panel: it holds the search text and a TS settings object, and runs the search
 * through ISearchService on a started Task. Results are streamed into SearchResults through the
 * application dispatcher, capped at RecordLimit rows. PerformSearchCommand and CancelSearchCommand
 * re-query CanExecute whenever SearchString or SearchBusy change, so only one search runs at a
 * time. Settings start from the default saved under the search name. Once a non-empty Guid is set,
 * settings saved for that Guid replace them, and every later settings change is written back under
 * it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Lorlemex.Infrastructure;
using Lorlemex.Modules.Scheduler.Searches.Services;
using Prism.Commands;
using Prism.Mvvm;

namespace Lorlemex.Modules.Scheduler.Searches.ViewModels
{
    public class SearchHeaderViewModel<T,TS> : BindableBase
        where T : class
        where TS : SearchSettingsBase, new()
    {
        private readonly ISearchService<T> _searchService;
        private readonly ISearchSettingsReaderWriter _searchSettingsReaderWriter;
        private readonly IApplicationProvider _applicationProvider;

        /// <summary>
        /// Passed to the service as the row cap; a result count of exactly this value sets
        /// RecordLimitReached.
        /// </summary>
        private const int RecordLimit = 250;

        private readonly string _searchName;
        private string _searchString;
        private bool _searchBusy;
        private bool _recordLimitReached;
        
        private Visibility _searchProgressVisibility = Visibility.Hidden;
        private ObservableCollection<T> _searchResults;
        private Visibility _searchPromptVisibility;
        private CancellationTokenSource _cts;
        
        private bool _isSearchButtonEnabled = true;

        /// <summary>
        /// Guid.Empty means no per-instance settings store: changes are not saved until a Guid is
        /// assigned.
        /// </summary>
        private Guid _guid = Guid.Empty;

        public SearchHeaderViewModel(
            ISearchService<T> searchService,
            ISearchSettingsReaderWriter searchSettingsReaderWriter,
            IApplicationProvider applicationProvider,
            string searchName)
        {
            _searchService = searchService;
            _searchSettingsReaderWriter = searchSettingsReaderWriter;
            _applicationProvider = applicationProvider;
            _searchName = searchName;

            // ObservesProperty raises CanExecuteChanged when the named properties change, so the
            // search button follows SearchBusy and SearchString without manual calls.
            PerformSearchCommand = new DelegateCommand(StartSearchAsync, CanPerformSearch).ObservesProperty(() => SearchString).ObservesProperty(() => SearchBusy);
            CancelSearchCommand = new DelegateCommand(CancelSearch, CanCancelSearch).ObservesProperty(() => SearchBusy);
            CloseLimitMessageCommand = new DelegateCommand(ExecuteCloseLimitMessage);
            SaveSettingsDefaultCommand = new DelegateCommand(ExecuteSaveSearchSettingsAsDefault);

            SearchResults = new ObservableCollection<T>();

            SearchSettings = _searchSettingsReaderWriter.LoadDefault<TS>(searchName);

            // LoadSettingsFromGuidSave moves this handler to the settings it loads.
            SearchSettings.PropertyChanged += SearchSettingsOnPropertyChanged;
        }

        private void SearchSettingsOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (Guid != Guid.Empty)
            {
                SaveSettingsToGuidSave();
            }
        }
        
        private void LoadSettingsFromGuidSave()
        {
            try
            {
                var searchSettings = _searchSettingsReaderWriter.LoadFromGuid<TS>(_guid);
                // A null result keeps the settings already in place, and any exception leaves them
                // untouched too.
                if (searchSettings != null)
                {
                    SearchSettings.PropertyChanged -= SearchSettingsOnPropertyChanged;
                    SearchSettings = searchSettings;
                    SearchSettings.PropertyChanged += SearchSettingsOnPropertyChanged;
                    // SearchSettings is an auto-property with a private setter, so the change must
                    // be announced by hand for bindings to pick up the new object.
                    RaisePropertyChanged(nameof(SearchSettings));
                }
            }
            catch (Exception e)
            {
            }
        }

        private void SaveSettingsToGuidSave()
        {
            try
            {
                // Exceptions are caught here so a failed save does not surface through the
                // PropertyChanged notification that triggered it.
                _searchSettingsReaderWriter.SaveToGuid(SearchSettings, _guid);
            }
            catch (Exception e)
            {
                
            }
        }

        private void ExecuteSaveSearchSettingsAsDefault()
        {
            try
            {
                // Writes the current settings both as the default for this search name and under
                // the current Guid. If the first save throws, the second is skipped and the error
                // is shown.
                _searchSettingsReaderWriter.SaveAsDefault(SearchSettings, _searchName);
                _searchSettingsReaderWriter.SaveToGuid(SearchSettings, _guid);
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show($"Could not save default, error '{e.Message}");
            }
        }

        private void ExecuteCloseLimitMessage()
        {
            RecordLimitReached = false;
        }

        private bool CanCancelSearch()
        {
            return SearchBusy;
        }
        

        public async void StartSearchAsync()
        {
            // Guards against a second run even when called directly rather than through the
            // command's CanExecute.
            if (SearchBusy)
            {
                return;
            }

            // Results of the previous search are cleared on the calling thread before the new one
            // begins.
            SearchResults.Clear();

            _cts = new CancellationTokenSource();
            var cancellationToken = _cts.Token;

            SearchBusy = true;
            SearchProgressVisibility = Visibility.Visible;
            SearchPromptVisibility = Visibility.Hidden;

            try
            {
                // The tasks come back unstarted from MakeSearchTasks and are started here, and
                // awaiting WhenAll rethrows the first failure. An OperationCanceledException from
                // the token ends the search silently, keeping rows already added.
                var tasks = MakeSearchTasks(cancellationToken);

                foreach (var t in tasks)
                {
                    t.Start();
                }

                var whenAllTasks = Task.WhenAll(tasks);
                await whenAllTasks;

            }
            catch (OperationCanceledException)
            {
            }
            catch (System.Exception e)
            {
                // Other failures are reported with the message chain built by MakeErrorMessage.
                var message = new System.Text.StringBuilder();
                message.AppendLine("Failed to perform search");
                message.AppendLine("Ensure real time SQL is available");
                message.AppendLine("");
                message.Append("Error: ");
                message.Append(MakeErrorMessage(e));

                System.Windows.MessageBox.Show(message.ToString());
            }
            finally
            {
                // Runs on success, cancel and failure alike, so the busy flag and the prompt and
                // progress visibility are always restored.
                SearchBusy = false;
                SearchPromptVisibility = Visibility.Visible;
                SearchProgressVisibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Walks the InnerException chain, skipping AggregateException wrappers and any message
        /// already contained in an earlier one; e.g. outer 'Query failed: timeout' with inner
        /// 'timeout' yields just the outer line. For an AggregateException only its first inner
        /// exception is followed. If every link is an AggregateException, the base exception's
        /// message is returned.
        /// </summary>
        internal static string MakeErrorMessage(Exception e)
        {
            List<string> messages = new List<string>();

            Exception it = e;
            while (it != null)
            {
                if (!(it is AggregateException))
                {
                    string message = it.Message;
                    if (!messages.Any(m => m.Contains(message)))
                    {
                        messages.Add(message);
                    }
                }

                it = it.InnerException;
            }
            
            if (messages.Count > 0)
            {
                return string.Join(Environment.NewLine, messages);
            }
            
            return e.GetBaseException().Message;
        }

        /// <summary>
        /// Only requests cancellation; the search stops at its next per-row check, not during the
        /// service call.
        /// </summary>
        public void CancelSearch()
        {
            _cts?.Cancel();
        }

        protected bool CanPerformSearch()
        {
            return !SearchBusy && !string.IsNullOrWhiteSpace(SearchString);
        }

        protected List<Task> MakeSearchTasks(CancellationToken cancellationToken)
        {
            // Blocks on the service call, then adds rows one at a time through Dispatcher.Invoke,
            // which waits for each add on the application's dispatcher thread. The token is
            // checked before each row but is not passed to the service.
            void DoSearch()
            {
                RecordLimitReached = false;
                var results = _searchService.SearchAsync(RecordLimit, SearchString, SearchSettings).GetAwaiter().GetResult();
                var resultsDataModels = results.ToList();

                foreach (var model in resultsDataModels)
                {
                    cancellationToken.ThrowIfCancellationRequested();

                    _applicationProvider.Application.Dispatcher.Invoke((() =>
                    {
                        SearchResults.Add(model);
                    }));
                }

                // E.g. a service returning exactly 250 rows sets the flag; 249 rows leave it
                // false.
                RecordLimitReached = SearchResults.Count == RecordLimit;
            }

            return new List<Task>{new Task(() =>
                {
                    DoSearch();
                }
            )};
        }

        public ICommand SaveSettingsDefaultCommand { get; }

        public string SearchName => _searchName;

        public string SearchString
        {
            get => _searchString;
            set => SetProperty(ref _searchString, value);
        }

        public Guid Guid
        {
            get => _guid;
            // Setting the same Guid again does nothing; a new Guid loads its saved settings but
            // does not raise PropertyChanged for Guid itself.
            set
            {
                if (value == _guid)
                {
                    return;
                }

                _guid = value;
                LoadSettingsFromGuidSave();
            }
        }

        public bool SearchBusy
        {
            get => _searchBusy;
            set => SetProperty(ref _searchBusy, value);
        }

        public bool RecordLimitReached
        {
            get => _recordLimitReached;
            set
            {
                SetProperty(ref _recordLimitReached, value);
            }
        }

        public string RecordLimitMessage => $"The maximum number of records ({RecordLimit}) was returned. Adjust the search terms to narrow the scope of the search";

        public ICommand PerformSearchCommand { get; set; }

        public ICommand CancelSearchCommand { get; set; }

        public ObservableCollection<T> SearchResults
        {
            get => _searchResults;
            set => SetProperty(ref _searchResults, value);
        }

        public TS SearchSettings { get; private set; }

        public Visibility SearchProgressVisibility
        {
            get => _searchProgressVisibility;
            set => SetProperty(ref _searchProgressVisibility, value);
        }

        public Visibility SearchPromptVisibility
        {
            get => _searchPromptVisibility;
            set => SetProperty(ref _searchPromptVisibility, value);
        }

        public bool IsSearchButtonEnabled
        {
            get => _isSearchButtonEnabled;
            set => SetProperty(ref _isSearchButtonEnabled, value);
        }

        public ICommand CloseLimitMessageCommand { get; }

        private T _selectedItem;
        public T SelectedItem
        {
            get => _selectedItem;
            set => SetProperty(ref _selectedItem, value);
        }
    }      
}
