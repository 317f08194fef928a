/*
 * Feeds the call board: it searches call references, reads each call, and keeps a dictionary of
 * card view models keyed by reference in step with the results. Loading runs off the UI thread,
 * started by the view's Loaded handler and by a 60-second timer, while every change to the
 * dictionary is posted back to the dispatcher captured at construction. It also holds the board's
 * categories, their brushes, and a command that opens a call in an external program.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Lorlemex.Modules.Calls.Services;
using Lorlemex.Infrastructure;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Lorlemex.Kernel;
using Prism.Commands;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;
using Serilog;
using Telerik.Windows.Controls.TaskBoard;
using Unity;
using Brush = System.Windows.Media.Brush;
using Color = System.Windows.Media.Color;
using ViewMode = Telerik.Windows.Controls.TaskBoard.ViewMode;
using System.Windows.Threading;
using Lorlemex.Infrastructure.Providers;
using Lorlemex.Modules.Calls.Models;

namespace Lorlemex.Modules.CallSearch.ViewModels
{
    public class CallSearchViewModel : BindableBase
    {

        /// <summary>
        /// Taken from the constructing thread, so the view model must be created on the UI thread
        /// for posted updates to run where the bound collection lives.
        /// </summary>
        private readonly Dispatcher _uiDispatcher;
        private readonly ICallLookupService _callLookupService;
        private readonly ICallService _callService;
        private readonly LorlemexHome _lorlemexHome;
        private readonly CompanyContext _companyContext;
        private readonly UserContext _userContext;
        private readonly List<SolidColorBrush> _brushes;
        private readonly CategoryCollection _categories;
        /// <summary>
        /// Keyed by call reference; the values are reused across refreshes and reinitialised in
        /// place.
        /// </summary>
        private readonly ObservableConcurrentDictionary<string, CallSearchItemViewModel> _calls;
        private readonly DispatcherTimer _dataUpdateTimer;
        private readonly ILogger _logger;

        public ObservableConcurrentDictionary<string, CallSearchItemViewModel> Calls => _calls;
        public List<SolidColorBrush> Brushes => _brushes;
        public CategoryCollection Categories => _categories;
        public ICommand OpenCall { get; }


        public CallSearchViewModel(
                    ICallLookupService callLookupService
                ,   ICallService callService
                ,   UserContext userContext
                ,   LorlemexHome lorlemexHome
                ,   CompanyContext companyContext
                ,   ILogger logger)
        {
            _callLookupService = callLookupService;
            _callService = callService;
            _lorlemexHome = lorlemexHome;
            _companyContext = companyContext;
            _userContext = userContext;

            _uiDispatcher = Dispatcher.CurrentDispatcher;
            _calls = new ObservableConcurrentDictionary<string, CallSearchItemViewModel>();
            _logger = logger;

            // Order matters: the categories below take these brushes by index.
            _brushes = new List<SolidColorBrush>
            {
                new SolidColorBrush(Color.FromArgb(255, 22, 171, 0xA9)),
                new SolidColorBrush(Color.FromArgb(255, 0xFB, 0xB5, 0x20)) ,
                new SolidColorBrush(Color.FromArgb(255, 0xC6, 0x2B, 0x6D))
            };

            // The names must match the strings CallSearchItemViewModel.MakeCategoryName returns,
            // or a card matches no category.
            _categories = new CategoryCollection()
            {
                new CategoryModel() {CategoryName = "Outstanding", CategoryBrush = Brushes[0]},
                new CategoryModel() {CategoryName = "CallBack", CategoryBrush = Brushes[1]},
                new CategoryModel() {CategoryName = "InProgress", CategoryBrush = Brushes[2]},

            };


            OpenCall = new DelegateCommand<string>(ExecuteOpenCall);

            // The first tick comes a full minute after construction; the first load comes from the
            // view's Loaded handler instead.
            _dataUpdateTimer = new DispatcherTimer();
            _dataUpdateTimer.Tick += OnDataUpdate;
            _dataUpdateTimer.Interval = TimeSpan.FromSeconds(60);
            _dataUpdateTimer.Start();


        }

        private void OnDataUpdate(object sender, EventArgs e)
        {


           // Ticks run on the UI thread, so the search and reads go to the thread pool. The task
           // is not awaited, and a new load starts even if the previous one is still running.
           Task.Run(LoadAsync);

        }


        /// <summary>
        /// Starts the external program with three arguments: the loaded company id, the literal
        /// "CON", and the call reference, or an empty argument when the reference is null.
        /// </summary>
        private void ExecuteOpenCall(string callReference)
        {
            // Plain concatenation, so the home path must end with a directory separator.
            var financeProcess = _lorlemexHome.Path + "axislink.exe";

            // Disposing the Process only releases its handle; the started program keeps running.
            using var process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = financeProcess;
            process.StartInfo.ArgumentList.Add($"{_companyContext.LoadedCompany.CompanyId}");
            process.StartInfo.ArgumentList.Add("CON");
            process.StartInfo.ArgumentList.Add(callReference ?? string.Empty);
            process.Start();
        }

        /// <summary>
        /// Logs and swallows any exception, so callers started with Task.Run never see a faulted
        /// task.
        /// </summary>
        public async Task LoadAsync()
        {
           try
            {
                await LoadImpl();
            }
            catch(Exception ex)
            {
                _logger.Error(ex,"Failed to load callsearch data");
            }
        }
        /// <summary>
        /// Syncs the dictionary with the search result in two passes. The first posts removal of
        /// keys the search no longer returns; the second reads each returned call and posts either
        /// a removal or an add-or-update, depending on its status.
        /// </summary>
        public async Task LoadImpl()
        {
            try
            {

                // The search term is fixed.
                var items = await _callLookupService.CallReferencesSearch("Bluebird");
                // Only these statuses have a board category, matching the cases MakeCategoryName
                // returns without throwing.
                var displayableStatuses = new HashSet<CallStatus>()
                {
                        CallStatus.CallBack
                    ,   CallStatus.InProgress
                    ,   CallStatus.Outstanding
                };
                // Removals are only queued here and run later on the UI thread.
                foreach(var existingCall in _calls.Keys)
                {
                    if(!items.Contains(existingCall))
                    {
                        _uiDispatcher?.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                _calls.Remove(existingCall);
                            }
                            catch(Exception ex)
                            {
                                _logger.Error(ex, "Failed to remove call from call board");
                            }
                        
                        }));
                    
                    }
                }
                foreach (var item in items)
                {

                    // Calls that cannot be read are skipped; a call whose status is not on the board
                    // has its card removed, which also keeps MakeCategoryName from throwing.
                    var call = _callService.Read(item);
                    if(call == null)
                    {
                        continue;
                    }
            
                    if (!displayableStatuses.Contains(call.Status))
                    {
                        _uiDispatcher?.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                _calls.Remove(call.Reference);
                            }
                            catch(Exception ex)
                            {
                                _logger.Error(ex, "Failed to remove call from call board");
                            }
                        }));
                        continue;
                    }
                    // Runs on the UI thread after this loop may have moved on; each lambda
                    // captures its own call because the foreach variable is fresh on every
                    // iteration.
                    _uiDispatcher?.BeginInvoke(new Action(() =>
                    {
                        try { 
                            // Adds a card the first time a reference is seen, then initialises the
                            // new or existing card with the latest data.
                            if(!_calls.ContainsKey(call.Reference))
                            {
                                _calls.Add(call.Reference, new CallSearchItemViewModel());
                            }
                            _calls[call.Reference].Initialise(call);

                        }
                        
                        catch (Exception ex)
                        {
                            _logger.Error(ex, "Failed to add call to callsearch");
                        }
                    }));
                }

            }
            catch(Exception ex)
            {
                _logger.Error(ex, "Call searchr error");
            }
            
        }

    }
}
