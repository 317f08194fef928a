/*
 * Holds a single corrupt flag and raises SystemCorruptStatusChanged only when the flag actually
 * changes value.
 */
using System;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class CorruptProvider : ICorruptProvider
    {
        private bool _isCorrupt;

        public bool IsCorrupt
        {
            get => _isCorrupt;
            set
            {
                // Assigning the current value does nothing, so repeated sets never produce
                // duplicate events.
                if (value == _isCorrupt)
                {
                    return;
                }

                _isCorrupt = value;
                OnSystemCorruptStatusChanged(value);
            }
        }

        public event EventHandler<SystemCorruptStatusChangedEventArgs> SystemCorruptStatusChanged;

        public CorruptProvider(bool isCorrupt)
        {
            // This goes through the setter, but no handler can be attached yet, and a false
            // argument matches the field's default, so nothing changes.
            IsCorrupt = isCorrupt;
        }

        protected virtual void OnSystemCorruptStatusChanged(bool corrupt)
        {
            SystemCorruptStatusChanged?.Invoke(this, new SystemCorruptStatusChangedEventArgs
            {
                SystemCorrupt = corrupt
            });
        }
    }
}
