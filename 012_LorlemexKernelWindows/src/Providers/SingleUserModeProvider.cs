/*
 * Holds the single-user-mode flag and raises SingleUserModeChanged with the old and new values
 * each time it flips.
 */
using System;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides the status of single user mode from an initial value.
    /// </summary>
    public class SingleUserModeProvider : ISingleUserModeProvider
    {
        private bool _singleUserMode;
        public bool SingleUserMode
        {
            get => _singleUserMode;
            set
            {
                if(value == _singleUserMode)
                {
                    return;
                }

                // The previous value is captured before the field changes so the event can report
                // it.
                bool oldValue = _singleUserMode;
                _singleUserMode = value;
                OnSingleUserModeChanged(new SingleUserModeChangedEventArgs { OldValue = oldValue, NewValue = value });
            }
        }

        public SingleUserModeProvider(bool singleUserMode)
        {
            // This goes through the setter. Passing true raises the event during construction,
            // before any handler can be attached. Passing false matches the default and raises
            // nothing.
            SingleUserMode = singleUserMode;
        }

        public event EventHandler<SingleUserModeChangedEventArgs> SingleUserModeChanged;

        protected virtual void OnSingleUserModeChanged(SingleUserModeChangedEventArgs e)
        {
            SingleUserModeChanged?.Invoke(this, e);
        }
    }
}
