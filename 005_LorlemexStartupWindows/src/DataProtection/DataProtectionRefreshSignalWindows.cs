/*
 * Raises SignalRaised whenever the window procedure handler fires with the message id obtained by
 * registering a named Windows message. RegisterForSignals must be called first. Until then the
 * stored id is zero and IsRegisteredForSignals reports false.
 */
using System;
using ElsaTix.PInvoke.Windows.User32;

namespace Lorlemex.Startup.Windows.DataProtection
{
    public class DataProtectionRefreshSignalWindows : Kernel.FileManager.Client.DataProtection.IDataProtectionRefreshSignal
    {
        private readonly IUser32 _user32;
        private readonly IWindowsProcedureHandler _windowsProcedureHandler;
        private const string WindowMessage = "LXKHLINE";

        public event EventHandler SignalRaised;

        public DataProtectionRefreshSignalWindows(IUser32 user32, IWindowsProcedureHandler windowsProcedureHandler)
        {
            _user32 = user32;
            _windowsProcedureHandler = windowsProcedureHandler;
        }

        private int _refreshMessage;

        public bool IsRegisteredForSignals() => _refreshMessage is not 0;

        public void RegisterForSignals()
        {
            // RegisterWindowMessage returns the same id for the same name in every process, so
            // other processes can post it. Calling this method twice subscribes WndProc twice, and
            // each matching message then raises the event twice.
            _refreshMessage = _user32.RegisterWindowMessage(WindowMessage);
            
            _windowsProcedureHandler.WindowsProcedureFired += WndProc;
        }

        private void WndProc(object sender, WindowsProcedureEventArgs e)
        {
            if (e.Message != _refreshMessage)
            {
                return;
            }

            OnSignalRaised();
        }

        protected virtual void OnSignalRaised()
        {
            SignalRaised?.Invoke(this, EventArgs.Empty);
        }
    }
}
