/*
 * Names the two screens the splash screen can navigate to.
 */
namespace Lorlemex.Modules.SplashScreen;

public enum NavigationTarget
{
    LoginScreen,
    InitializationScreen
}
