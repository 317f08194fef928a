/*
 * Drives the call board by keeping a dictionary of card view models keyed by call reference. The
 * dictionary is refreshed from the call lookup and call services for the current user. A
 * DispatcherTimer started in the constructor and the view's Loaded handler both start LoadAsync on
 * a thread-pool thread. LoadImpl reads calls on that thread but posts every dictionary change back
 * to the UI dispatcher captured at construction. Categories and Brushes define the three board
 * columns, and OpenCall launches an external program for a chosen call reference.
 */
using Lorlemex.Kernel;
using Prism.Mvvm;
using Serilog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Lorlemex.Modules.Calls.Models;
using Lorlemex.Modules.Calls.Services;
using Prism.Commands;
using Telerik.Windows.Controls.TaskBoard;

namespace Lorlemex.Modules.CallBoard.ViewModels
{
    public class CallBoardViewModel : BindableBase
    {
        /// <summary>
        /// Captured from the constructing thread, so the view model must be built on the UI thread
        /// for posted updates to reach the bound collection.
        /// </summary>
        private readonly Dispatcher _uiDispatcher;
        private readonly ICallLookupService _callLookupService;
        private readonly ICallService _callService;
        private readonly LorlemexHome _lorlemexHome;
        private readonly CompanyContext _companyContext;
        private readonly UserContext _userContext;
        private readonly List<SolidColorBrush> _brushes;
        private readonly CategoryCollection _categories;
        private readonly ObservableConcurrentDictionary<string, CallBoardItemViewModel> _calls;
        private readonly DispatcherTimer _dataUpdateTimer;
        private readonly ILogger _logger;

        public ObservableConcurrentDictionary<string, CallBoardItemViewModel> Calls => _calls;

        public List<SolidColorBrush> Brushes => _brushes;

        public CategoryCollection Categories => _categories;

        public ICommand OpenCall { get; }

        public CallBoardViewModel(
            ICallLookupService callLookupService, 
            ICallService callService,
            UserContext userContext,
            LorlemexHome lorlemexHome,
            CompanyContext companyContext,
            ILogger logger)
        {
            _callLookupService = callLookupService;
            _callService = callService;
            _lorlemexHome = lorlemexHome;
            _companyContext = companyContext;
            _userContext = userContext;
            _uiDispatcher = Dispatcher.CurrentDispatcher;
            _calls = new ObservableConcurrentDictionary<string, CallBoardItemViewModel>();
            _logger = logger;

            // Order matters: Categories takes brushes 0, 1 and 2 for its three columns.
            _brushes = new List<SolidColorBrush>
            {
                new SolidColorBrush(Color.FromArgb(255, 22, 171, 169)),
                new SolidColorBrush(Color.FromArgb(255, 251, 181, 32)),
                new SolidColorBrush(Color.FromArgb(255, 198, 43, 109))
            };

            // These category names match the strings MakeCategoryName returns for each card, which
            // is how a card's CategoryName ties it to a column, so change them together.
            _categories = new CategoryCollection
            {
                new CategoryModel {CategoryName = "Outstanding", CategoryBrush = Brushes[0]},
                new CategoryModel {CategoryName = "CallBack", CategoryBrush = Brushes[1]},
                new CategoryModel {CategoryName = "InProgress", CategoryBrush = Brushes[2]}
            };

            OpenCall = new DelegateCommand<string>(ExecuteOpenCall);

            // The DispatcherTimer ticks on the thread that created it, so the first timer refresh
            // comes 60 seconds after construction.
            _dataUpdateTimer = new DispatcherTimer {Interval = TimeSpan.FromSeconds(60)};
            _dataUpdateTimer.Tick += OnDataUpdate; 
            _dataUpdateTimer.Start();

        }

        private void OnDataUpdate(object sender, EventArgs e)
        {
            // Task.Run moves loading off the UI thread so the synchronous per-call reads do not
            // freeze the board. LoadAsync logs its own failures, so nothing awaits the returned
            // task.
            Task.Run(LoadAsync);
        }

        void ExecuteOpenCall(string callReference)
        {
            // Path is joined with no separator, so it must already end with one.
            string appPath = _lorlemexHome.Path + "axislink.exe";
            // The arguments are the company id, the literal CON and the reference, separated by
            // spaces; company 12 and reference C100 give "12 CON C100".
            string arguments = _companyContext.LoadedCompany.CompanyId + " CON " + callReference;

            // UseShellExecute lets the shell start the program. Disposing the Process object
            // afterwards only releases its handle and leaves the launched program running.
            using (Process process = new Process())
            {
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = appPath;
                process.StartInfo.Arguments = arguments;
                process.Start();
            }
        }

        public async Task LoadAsync()
        {
            try
            {
                // LoadImpl catches and logs its own errors too, so this catch only sees failures
                // that escape it.
                await LoadImpl();
            }
            catch (Exception e)
            {
                _logger.Error(e, "Failed to load callboard data");
            }
        }

        public async Task LoadImpl()
        {
            try
            {
                // The references returned for the current user's id decide both which cards are
                // removed and which calls are read.
                var callReferences = await _callLookupService.CallReferencesForResponsibilityAsync(_userContext.User.UserId);
                // These three statuses are the ones with board columns and the only ones
                // MakeCategoryName accepts, so filtering here keeps Initialise from throwing.
                var callBoardStatuses = new HashSet<CallStatus>()
                {
                    CallStatus.CallBack,
                    CallStatus.InProgress,
                    CallStatus.Outstanding,
                };

                // Cards whose reference the lookup no longer returns are removed.
                var existingCalls = Calls.Keys;
                foreach (var existingCall in existingCalls)
                {
                    if (!callReferences.Contains(existingCall))
                    {
                        // The removal is posted to the UI dispatcher because the dictionary is
                        // observable and bound to the view. The foreach variable is captured per
                        // iteration, so each posted action removes its own reference.
                        _uiDispatcher?.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                Calls.Remove(existingCall);
                            }
                            catch (Exception e)
                            {
                                _logger.Error(e, "Failed to remove call from call board");
                            }
                        }));
                    }
                }

                foreach (var existingCall in callReferences)
                {
                    // Read one by one; a card whose call left these three statuses is removed
                    // here.
                    var call = _callService.Read(existingCall);
                    // A null read leaves any existing card as it is, while a call in a board
                    // status gets its card created or refreshed.
                    if (call != null && callBoardStatuses.Contains(call.Status))
                    {
                        _uiDispatcher?.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                // This check runs inside the posted action on the UI thread, so it
                                // sees earlier queued additions and removals. Initialise then
                                // refreshes an existing card in place instead of replacing it.
                                if (!Calls.ContainsKey(call.Reference))
                                {
                                    Calls.Add(call.Reference, new CallBoardItemViewModel());
                                }
                                Calls[call.Reference].Initialise(call);
                            }
                            catch (Exception e)
                            {
                                _logger.Error(e, "Failed to add call to callboard");
                            }
                        }));

                    }
                    else if (call != null)
                    {
                        _uiDispatcher?.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                Calls.Remove(existingCall);
                            }
                            catch (Exception e)
                            {
                                _logger.Error(e, "Failed to remove call from call board");
                            }
                        }));
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Error(e, "Call board error");
            }
        }
    }
}
