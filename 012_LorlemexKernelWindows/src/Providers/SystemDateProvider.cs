/*
 * Supplies a system date that follows IDateTimeProvider.Now until it is set explicitly. After that
 * the stored value is returned, and SystemDateChanged fires for each new value.
 */
using System;
using Lorlemex.Common;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides a class to track the system date based off of the local time.
    /// </summary>
    public class SystemDateProvider : ISystemDateProvider
    {
        private readonly IDateTimeProvider _dateTimeProvider;

        private DateTime? _systemDate;
        public DateTime SystemDate
        {
            // Until the date is set, each get returns a fresh Now, so two reads can differ.
            get => _systemDate ?? _dateTimeProvider.Now;
            set
            {
                // While the date is unset this comparison is false, so the first assignment always
                // raises the event.
                if (_systemDate == value)
                {
                    return;
                }

                _systemDate = value;
                OnSystemDateChanged(new SystemDateChangedEventArgs { SystemDate = value });
            }
        }

        public SystemDateProvider(IDateTimeProvider dateTimeProvider)
        {
            _dateTimeProvider = dateTimeProvider;
        }

        public event EventHandler<SystemDateChangedEventArgs> SystemDateChanged;
        protected virtual void OnSystemDateChanged(SystemDateChangedEventArgs e)
        {
            SystemDateChanged?.Invoke(this, e);
        }
    }
}
