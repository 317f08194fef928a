/*
 * Splash window that can be dragged with the left mouse button. It attaches the application's
 * region manager to its SplashContent element so that views registered for regions inside it are
 * shown.
 */
using System;
using System.Windows;
using System.Windows.Input;
using CommonServiceLocator;
using Prism.Regions;

namespace Lorlemex.Modules.SplashScreen.Views;

/// <summary>
/// Interaction logic for SplashView.xaml.
/// </summary>
public partial class SplashView : Window
{
    public SplashView()
    {
        InitializeComponent();
    }

    private void Window_MouseDown( object sender, MouseButtonEventArgs args )
    {
        if( args.ChangedButton == MouseButton.Left )
        {
            DragMove();
        }
    }

    protected override void OnInitialized( EventArgs e )
    {
        base.OnInitialized( e );

        // The window is built with a parameterless constructor, so the region manager comes from
        // the global ServiceLocator. The as-cast yields null if the service is not an
        // IRegionManager.
        var regionManager = ServiceLocator.Current.GetService( typeof( IRegionManager ) ) as IRegionManager;
        RegionManager.SetRegionManager( SplashContent, regionManager );
    }
}
