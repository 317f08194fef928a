/*
 * Prism module for the splash screen. In RegisterTypes it registers the splash-screen dialogs and
 * the navigation views, and it places InitializationView in its region. In OnInitialized it
 * resolves the splash-screen view model, publishes that instance as IStartupInformant and shows
 * it. Prism calls RegisterTypes before OnInitialized, so all these registrations exist by the time
 * the splash screen appears.
 */
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.ViewsModels;
using Lorlemex.Infrastructure.Views;
using Lorlemex.Modules.SplashScreen.ViewModels;
using Lorlemex.Modules.SplashScreen.Views;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Unity;

namespace Lorlemex.Modules.SplashScreen;

/// <summary>
/// Splash Screen Module.
/// </summary>
public class SplashScreenModule : IModule
{
    /// <summary>
    /// Kept because IContainerRegistry in RegisterTypes registers types, while OnInitialized must
    /// register an already created object.
    /// </summary>
    private readonly IUnityContainer _unityContainer;
    private readonly IRegionManager _regionManager;

    /// <summary>
    /// Holds the resolved splash view model so the module keeps a reference to the instance it
    /// published and showed.
    /// </summary>
    private SplashScreenViewModel _splashScreen;

    /// <summary>
    /// Splash Screen Module Constructor.
    /// </summary>
    /// <param name="unityContainer">Unity Container.</param>
    /// <param name="regionManager">Region Manager.</param>
    public SplashScreenModule( IUnityContainer unityContainer, IRegionManager regionManager )
    {
        _unityContainer = unityContainer;
        _regionManager  = regionManager;
    }

    /// <summary>
    /// Register types for Splash Screen module.
    /// </summary>
    /// <param name="containerRegistry">Container registry.</param>
    public void RegisterTypes( IContainerRegistry containerRegistry )
    {
        containerRegistry.RegisterDialog<ErrorView, ErrorViewModel>();
        // Adds InitializationView to the region named "InitializationRegion" when that region is
        // created, such as the SplashContent region host in SplashView.
        _regionManager.RegisterViewWithRegion( "InitializationRegion", typeof( InitializationView ) );

        // Navigation keys are the NavigationTarget values formatted as strings, so navigation
        // requests must use the same formatted names.
        containerRegistry.RegisterForNavigation<InitializationView>( $"{NavigationTarget.InitializationScreen}" );
        containerRegistry.RegisterForNavigation<LoginView, LoginViewModel>( $"{NavigationTarget.LoginScreen}" );
        containerRegistry.RegisterDialog<CreateNewSystemView, CreateNewSystemViewModel>();
        containerRegistry.RegisterDialog<ClientSetupFailedWarningView, ClientSetupFailedWarningViewModel>();
        containerRegistry.RegisterDialog<CopySystemConfirmationView, CopySystemConfirmationViewModel>();
        containerRegistry.RegisterDialog<CorruptSystemConfirmationView, CorruptSystemConfirmationViewModel>();
        containerRegistry.RegisterDialog<SystemSuccessfullyCreatedView, SystemSuccessfullyCreatedViewModel>();
    }

    /// <summary>
    /// Called after all modules have been initialized.
    /// </summary>
    /// <param name="containerProvider">IContainerProvider.</param>
    public void OnInitialized( IContainerProvider containerProvider )
    {
        // The same instance is resolved, registered and shown, so any code that later resolves
        // IStartupInformant reports to the visible splash screen.
        _splashScreen = containerProvider.Resolve<SplashScreenViewModel>();
        _unityContainer.RegisterInstance( typeof( IStartupInformant ), _splashScreen );

        _splashScreen.Show();
    }
}
