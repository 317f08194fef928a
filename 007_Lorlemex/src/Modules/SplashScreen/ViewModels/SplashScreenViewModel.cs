/*
 * Runs a splash window on its own STA thread and lets startup code on another thread drive it.
 * Show creates the window and starts its dispatcher, and every later call posts its work to that
 * dispatcher. The Perform methods and Error post a Prism dialog or a region navigation to the
 * splash thread, then block the calling thread on a wait handle until a dialog callback or a login
 * event releases it. The constructor picks which splash artwork is visible and the background
 * colour from the system major version and whether the company package is payroll. Show must run
 * before the other calls, because each of them skips its work while the view is still null.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.Services.Dialogs;
using Lorlemex.Modules.SplashScreen.Events;
using Lorlemex.Modules.SplashScreen.Views;
using Lorlemex.Modules.SystemInitialisation.Models;
using Lorlemex.ServiceLayer;
using Lorlemex.Startup.Windows.Login;
using Prism.Events;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Services.Dialogs;
using Unity;
using Color = System.Windows.Media.Color;
using DateTime = System.DateTime;


using Lorlemex.Parameters;
using Lorlemex.Startup.Windows;


namespace Lorlemex.Modules.SplashScreen.ViewModels
{
	public class SplashScreenViewModel : BindableBase, IStartupInformant
	{
		private readonly IRegionNavigationService _regionNatigationService;
		private readonly IRegionManager _regionManager;
		private readonly ILorleMexDialogService _dialogService;
		private readonly IEventAggregator _eventAggregator;
		private readonly IUnityContainer _unityContainer;
		private readonly SystemParametersModel _systemParameters;
		private readonly CompanyParametersModel _companyParameters;

		/// <summary>
		/// Assigned on the splash thread inside Show before Show's wait is released, so it is set
		/// once Show returns and null before that.
		/// </summary>
		private SplashView _splashView;
		private Visibility visibility2020;
		private Visibility visibility2022;
		private Visibility visibility2024Lorlemex;
		private bool useBannerSplash;
		private string footerText;
		private string datasetText;
		private bool isPayrollSplash;
		private Visibility visibility2026Lorlemex;
		private Visibility visibility2024Payroll;
		private Visibility visibility2026Payroll;
		private Color splashBackground;

		public Visibility Visibility2020 { get => visibility2020; set { if (visibility2020 != value) { visibility2020 = value; OnPropertyChanged("Visibility2020"); } } }
		public Visibility Visibility2022 { get => visibility2022; set { if (visibility2022 != value) { visibility2022 = value; OnPropertyChanged("Visibility2022"); } } }
		public Visibility Visibility2024Lorlemex { get => visibility2024Lorlemex; set { if (visibility2024Lorlemex != value) { visibility2024Lorlemex = value; OnPropertyChanged("Visibility2024Lorlemex"); } } }
		public bool UseBannerSplash { get => useBannerSplash; set => SetProperty(ref useBannerSplash, value); }
		public string FooterText { get => footerText; set => SetProperty(ref footerText, value); }

		/// <summary>
		/// Resolves the build-info reader on every call. If resolving or reading throws, it falls
		/// back to build number "n/a" and the current year, so a footer is still produced. The
		/// product word switches on isPayroll.
		/// </summary>
		private string MakeFooterText(bool isPayroll)
		{
			BuildInfoModel buildInfo;
			try
			{
				var buildInfoReader = _unityContainer.Resolve<IBuildInfoReader>();
				buildInfo = buildInfoReader.ReadBuildInfo();
			}
			catch (Exception)
			{
				buildInfo = new BuildInfoModel { BuildNumber = "n/a", BuildYear = DateTime.Now.Year };
			}
			var product = isPayroll ? "payroll" : "lorlemex";
			return "contoso " + product + " 2026 scheduler build " + buildInfo.BuildNumber + "\n" +
			       "for Windows 11 / Server 2019 / 2022 / 2025 64 bit (x64)\n" +
			       $"Copyright © 1985-{buildInfo.BuildYear} Contoso Software Corp. All Rights Reserved";
		}
		public string DatasetText { get => datasetText; set => SetProperty(ref datasetText, value); }

		/// <summary>
		/// Returns null when the company is null or its trimmed id is empty. Otherwise it returns
		/// the trimmed id, followed by " - " and the trimmed name when there is one. For example, "
		/// A1 " with " Main " gives "A1 - Main", and " A1 " with a blank name gives "A1".
		/// </summary>
		private static string MakeDatasetText(CompanyParametersModel company)
		{
			var companyId = company?.CompanyId?.Trim();
			if (string.IsNullOrEmpty(companyId)) return null;
			var companyName = company.Name?.Trim();
			return string.IsNullOrEmpty(companyName) ? companyId : $"{companyId} - {companyName}";
		}

		public bool IsPayrollSplash { get => isPayrollSplash; set => SetProperty(ref isPayrollSplash, value); }

		public Visibility Visibility2026Lorlemex { get => visibility2026Lorlemex; set { if (visibility2026Lorlemex != value) { visibility2026Lorlemex = value; OnPropertyChanged("Visibility2026Lorlemex"); } } }
		public Visibility Visibility2024Payroll { get => visibility2024Payroll; set { if (visibility2024Payroll != value) { visibility2024Payroll = value; OnPropertyChanged("Visibility2024Payroll"); } } }
		public Visibility Visibility2026Payroll { get => visibility2026Payroll; set { if (visibility2026Payroll != value) { visibility2026Payroll = value; OnPropertyChanged("Visibility2026Payroll"); } } }
		public Color SplashBackground { get => splashBackground; set { if (splashBackground != value) { splashBackground = value; OnPropertyChanged("SplashBackground"); } } }

		/// <summary>
		/// The company parameters are resolved from the container rather than injected.
		/// Package.IsPayroll is read without a null check, so a null Package throws here.
		/// </summary>
		public SplashScreenViewModel(IRegionManager regionManager, IRegionNavigationService navigationService, ILorleMexDialogService dialogService, 
			IEventAggregator eventAggregator, IUnityContainer unityContainer, SystemParametersModel systemParameters)
		{
			_regionManager = regionManager;
			_regionNatigationService = navigationService;
			_dialogService = dialogService;
			_eventAggregator = eventAggregator;
			_unityContainer = unityContainer;
			_systemParameters = systemParameters;
			_companyParameters = unityContainer.Resolve<CompanyParametersModel>();

			var package = _companyParameters.Package;

			// At most one of the four 20xx visibility flags ends up Visible. Version 32 shows
			// Visibility2020 and 34 shows Visibility2022. Version 36 shows the Lorlemex or the
			// Payroll 2024 variant depending on the package, and any other version hides all four.
			// Hidden keeps their layout space, unlike Collapsed.
			if (systemParameters.MajorVersion == 32)
			{
				Visibility2020 = Visibility.Visible;
			}
			else
			{
				Visibility2020 = Visibility.Hidden;
			}

			if (systemParameters.MajorVersion == 34)
			{
				Visibility2022 = Visibility.Visible;
			}
			else
			{
				Visibility2022 = Visibility.Hidden;
			}

			if (systemParameters.MajorVersion == 36 && !package.IsPayroll)
			{
				Visibility2024Lorlemex = Visibility.Visible;
			}
			else
			{
				Visibility2024Lorlemex = Visibility.Hidden;
			}

			if (systemParameters.MajorVersion == 36 && package.IsPayroll)
			{
				Visibility2024Payroll = Visibility.Visible;
			}
			else
			{
				Visibility2024Payroll = Visibility.Hidden;
			}

			// Only version 38 switches to the banner layout, and only then are the footer and
			// dataset texts built; for every other version they stay null.
			UseBannerSplash = systemParameters.MajorVersion == 38;
			IsPayrollSplash = package.IsPayroll;
			if (UseBannerSplash)
			{
				FooterText = MakeFooterText(package.IsPayroll);
				DatasetText = MakeDatasetText(_companyParameters);
			}

			// The 2026 flags are always Collapsed here, so they take no layout space.
			Visibility2026Lorlemex = Visibility.Collapsed;
			Visibility2026Payroll = Visibility.Collapsed;

			// Payroll packages get white; all others get a fixed opaque colour (alpha 255).
			if (package.IsPayroll)
			{
				SplashBackground = Colors.White;
			}
			else
			{
				SplashBackground = Color.FromArgb(255, 102, 51, 152);
			}
		}

		public void ShowInitialisationScreen()
		{
			RequestNavigate(NavigationTarget.InitializationScreen);
		}

		/// <summary>
		/// Blocks the calling thread until the dialog closes and returns true only for an OK
		/// result. It must not be called on the splash thread. The dialog is queued to that
		/// thread's dispatcher, and WaitOne would then block the dispatcher, so the callback could
		/// never run. Show must also have run first, or nothing is queued and the wait never
		/// returns.
		/// </summary>
		public bool PerformCorruptSystemConfirmation(CorruptSystemModel model)
		{

			ManualResetEvent resetEvent = new ManualResetEvent(false);
			bool allowEntry = false;


			DialogParameters dialogParameters = new DialogParameters();
			dialogParameters.Add("model", model);

			ShowDialog("CorruptSystemConfirmationView", dialogParameters, dialogResult =>
			{
				allowEntry = dialogResult.Result == ButtonResult.OK;
				resetEvent.Set();
			});

			resetEvent.WaitOne();

			return allowEntry;
		}

		/// <summary>
		/// Uses the same blocking pattern as the corrupt-system confirmation, without parameters;
		/// any result other than OK returns false.
		/// </summary>
		public bool PerformCopySystemConfirmation()
		{

			ManualResetEvent resetEvent = new ManualResetEvent(false);
			bool allowEntry = false;

			ShowDialog("CopySystemConfirmationView", null, dialogResult =>
			{
				allowEntry = dialogResult.Result == ButtonResult.OK;
				resetEvent.Set();
			});

			resetEvent.WaitOne();

			return allowEntry;
		}

		/// <summary>
		/// Waits for the warning dialog to close; its result is not looked at.
		/// </summary>
		public void PerformClientSetupFailedWarning()
		{

			ManualResetEvent resetEvent = new ManualResetEvent(false);

			ShowDialog("ClientSetupFailedWarningView", null, dialogResult =>
			{
				resetEvent.Set();
			});

			resetEvent.WaitOne();
		}

		/// <summary>
		/// Passes the model under the key "model" and returns true only when the dialog closes with
		/// OK.
		/// </summary>
		public bool PerformCreateNewSystemConfirmation(CreateNewSystemModel model)
		{

			ManualResetEvent resetEvent = new ManualResetEvent(false);
			bool allowEntry = false;

			DialogParameters dialogParameters = new DialogParameters();
			dialogParameters.Add("model", model);

			ShowDialog("CreateNewSystemView", dialogParameters, dialogResult =>
			{
				allowEntry = dialogResult.Result == ButtonResult.OK;
				resetEvent.Set();
			});

			resetEvent.WaitOne();

			return allowEntry;
		}

		/// <summary>
		/// Blocks until the error dialog closes, passing the message and a fixed title as dialog
		/// parameters.
		/// </summary>
		private void ShowStartupError(string message)
		{

			ManualResetEvent resetEvent = new ManualResetEvent(false);

			DialogParameters parms = new DialogParameters();
			parms.Add("ErrorMessage", message);
			parms.Add("Title", "Startup Error");

			ShowDialog("ErrorView", parms, dialogResult =>
			{
				resetEvent.Set();
			});

			resetEvent.WaitOne();
		}
			

		/// <summary>
		/// Returns at once. The message is published on the splash thread, so subscribers on the
		/// publisher thread update the view there; before Show the message is dropped.
		/// </summary>
		public void Information(string message)
		{
			_splashView?.Dispatcher?.BeginInvoke((Action)(() =>
			{
				_eventAggregator.GetEvent<AddSplashMessageEvent>().Publish(new AddSplashMessageEvent { Message = message });
			}));
		}

		/// <summary>
		/// Unlike Information, this blocks the caller until the user closes the error dialog.
		/// </summary>
		public void Error(string message)
		{
			ShowStartupError(message);
		}

		/// <summary>
		/// Shows the login screen and blocks until a login succeeds or the user cancels, returning
		/// true only on success. Each LoginAttemptEvent calls loginManager.Login. If that throws,
		/// the exception message goes out in a LoginFailedEvent and the method keeps waiting, so
		/// the user can retry any number of times.
		/// </summary>
		public bool PerformManualLogin(string companyId, string userId, IServiceFactory serviceFactory, ILoginManager loginManager)
		{
			// WaitAny returns the index of the handle that was signalled, so this order decides
			// the result; index 0 means success.
			var loginWaitHandles = new AutoResetEvent[]
			{
				new AutoResetEvent(false), // [0] = success
				new AutoResetEvent(false), // [1] = cancel
			};

			// Kept alive: the handlers capture only locals, so a weak subscription could be collected
			// while the user types.
			var attemptToken = _eventAggregator.GetEvent<LoginAttemptEvent>().Subscribe(e =>
			{
				try
				{
					loginManager.Login(new Company(companyId), e.UserId, e.Password);
					loginWaitHandles[0].Set();
				}
				catch (Exception exception)
				{
					_eventAggregator.GetEvent<LoginFailedEvent>().Publish(new LoginFailedEvent { ErrorMessage = exception.Message });
				}
			}, true);

			var cancelToken = _eventAggregator.GetEvent<LoginCancelEvent>().Subscribe(() =>
			{
				loginWaitHandles[1].Set();
			}, true);


			var navigationParameters = new NavigationParameters();

			// A null userId leaves out the "userid" parameter, so the login screen gets an empty
			// parameter set.
			if (userId != null)
			{
				navigationParameters.Add("userid", userId);
			}

			RequestNavigate(NavigationTarget.LoginScreen, navigationParameters);

			// Both subscriptions are removed only after the wait ends, so every attempt published
			// while waiting is handled. Login events published later no longer reach this call.
			var result = WaitHandle.WaitAny(loginWaitHandles) == 0;
			_eventAggregator.GetEvent<LoginAttemptEvent>().Unsubscribe(attemptToken);
			_eventAggregator.GetEvent<LoginCancelEvent>().Unsubscribe(cancelToken);

			// The region returns to the initialisation screen whether the login succeeded or was
			// cancelled.
			ShowInitialisationScreen();

			return result;
		}

		/// <summary>
		/// Starts the splash window on a new STA thread, which WPF windows need. It blocks until
		/// the window is shown, so _splashView and its dispatcher exist when Show returns.
		/// </summary>
		public void Show()
		{
			ManualResetEvent splashCreatedEvent = new ManualResetEvent(false);
			Thread splashThread = new Thread(new ThreadStart(() =>
			{
				_splashView = _unityContainer.Resolve<SplashView>();
				_splashView.DataContext = this;

				// Closing the window shuts this thread's dispatcher down, which makes
				// Dispatcher.Run return and lets the thread end.
				_splashView.Closed += (s, e) => Dispatcher.CurrentDispatcher.BeginInvokeShutdown(DispatcherPriority.Background);

				// The close is marshalled to the splash dispatcher because the event may be
				// published from any thread.
				_eventAggregator.GetEvent<CloseSplashEvent>().Subscribe(() => _splashView.Dispatcher.BeginInvoke((Action) (() => _splashView.Close())));

				_splashView.Show();
				_splashView.Activate();

				splashCreatedEvent.Set();

				Dispatcher.Run();
			}));

			splashThread.SetApartmentState(ApartmentState.STA);
			splashThread.Name = "Splash Thread";
			// As a background thread it does not keep the process alive once the foreground
			// threads end.
			splashThread.IsBackground = true;
			splashThread.Start();
			splashCreatedEvent.WaitOne();
		}

		/// <summary>
		/// Close, Hide and UnHide queue their work and return at once; before Show they do nothing.
		/// </summary>
		public void Close()
		{
			_splashView?.Dispatcher?.BeginInvoke((Action) (() => {_splashView.Close();}));
		}

		public void Hide()
		{
			_splashView?.Dispatcher?.BeginInvoke((Action)(() => { _splashView?.Hide(); }));
		}

		public void UnHide()
		{
			_splashView?.Dispatcher?.BeginInvoke((Action)(() => { _splashView?.Show(); }));
		}

		private void RequestNavigate(NavigationTarget navigationTarget)
		{
			RequestNavigate(navigationTarget, null);
		}

		/// <summary>
		/// The enum member's name becomes the view name requested in "InitializationRegion", so
		/// renaming a NavigationTarget member changes the view that is asked for.
		/// </summary>
		private void RequestNavigate(NavigationTarget navigationTarget, NavigationParameters navigationParameters)
		{
			_splashView?.Dispatcher?.BeginInvoke((Action)(() =>
			{
				_regionManager.RequestNavigate("InitializationRegion", $"{navigationTarget}", navigationParameters);
			}));
		}

		/// <summary>
		/// Opens the dialog on the splash thread with the splash view passed as its owner. This
		/// method returns before the dialog closes, so callers learn the result only through the
		/// callback.
		/// </summary>
		private void ShowDialog(string viewName, IDialogParameters parameters, Action<IDialogResult> callback)
		{
			_splashView?.Dispatcher?.BeginInvoke((Action) (() =>
			{
				_dialogService.ShowDialog(viewName, parameters, callback, _splashView);
			}));
		}

		/// <summary>
		/// Blocks until the success dialog closes; no result is returned to the caller.
		/// </summary>
		public void PerformSystemCreatedSuccessfully()
		{
			ManualResetEvent resetEvent = new ManualResetEvent(false);
			bool allowEntry = false;

			ShowDialog("SystemSuccessfullyCreatedView", null, dialogResult =>
			{
				allowEntry = dialogResult.Result == ButtonResult.OK;
				resetEvent.Set();
			});

			resetEvent.WaitOne();
		}

		}
}
