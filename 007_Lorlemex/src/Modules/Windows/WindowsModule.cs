/*
 * Registers the wrappers over User32, Kernel32, AdvApi32 and Ws232, and the remote desktop,
 * version, account and terminal services helpers, behind their interfaces; nothing runs at
 * initialisation.
 */
using ElsaTix.PInvoke.Windows.Abstractions;
using ElsaTix.PInvoke.Windows.AdvApi32;
using ElsaTix.PInvoke.Windows.Kernel32;
using ElsaTix.PInvoke.Windows.User32;
using ElsaTix.PInvoke.Windows.Ws232;
using ElsaTix.PInvoke.Windows.WtsApi32;
using Lorlemex.Startup.Windows.SessionManager;
using Prism.Ioc;
using Prism.Modularity;

namespace Lorlemex.Modules.Windows
{
    /// <summary>
    /// Registers the Windows API wrappers.
    /// </summary>
    public class WindowsModule : IModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Every registration here is transient, so each resolve builds a fresh wrapper; a
            // consumer that needs one instance across calls must keep the one it was given.
            containerRegistry.Register<IUser32, User32Wrapper>();
            containerRegistry.Register<IKernel32, Kernel32Wrapper>();
            containerRegistry.Register<IAdvApi32, AdvApi32Wrapper>();
            containerRegistry.Register<IWs232, Ws232Wrapper>();
            containerRegistry.Register<IRemoteDesktopServices, RemoteDesktopServices>();
            containerRegistry.Register<IVersionHelper, VersionHelper>();
            containerRegistry.Register<IWindowsAccountManager, WindowsAccountManager>();
            containerRegistry.Register<ITerminalServices, TerminalServices>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
