/*
 * Lets code outside a WPF window see its raw window messages. AttachToWindow hooks the window's
 * HwndSource, and each message is turned into event args and raised through the one handler the
 * tunneler exposes.
 */
using System;
using System.Windows.Interop;
using Lorlemex.Startup.Windows;

namespace Lorlemex
{
    /// <summary>
    /// Hooks the main window's procedure and passes every message to the handler's subscribers.
    /// </summary>
    public class WindowProcedureTunneler : IWindowProcedureTunneler
    {
        public IWindowsProcedureHandler WindowsProcedureHandler { get; } = new WindowsProcedureHandler();

        public void AttachToWindow(nint windowHandle)
        {
            // A handle with no HwndSource gets no hook and raises no error.
            HwndSource.FromHwnd(windowHandle)?.AddHook(WndProc);
        }

        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            WindowsProcedureHandler.Fire(new WindowsProcedureEventArgs
            {
                Handle = hwnd,
                Message = msg,
                WParameter = wParam,
                LParameter = lParam
            });
            // Returning zero and leaving handled false lets the window process the message as
            // usual; subscribers cannot mark it handled.
            return IntPtr.Zero;
        }
    }

    public class WindowsProcedureHandler : IWindowsProcedureHandler
    {
        public event EventHandler<WindowsProcedureEventArgs> WindowsProcedureFired;

        public void Fire(WindowsProcedureEventArgs e)
        {
            WindowsProcedureFired?.Invoke(this, e);
        }
    }
}
