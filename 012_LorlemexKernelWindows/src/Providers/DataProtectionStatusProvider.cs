/*
 * Mirrors the roll-forward and roll-backward data protection statuses held by an
 * IDataProtectionContext and re-raises their changes as its own StatusChanged event. The
 * constructor copies both current statuses, then subscribes to the context's change event and
 * routes each notification to the matching property by its type. The private setters drop repeated
 * values, so StatusChanged fires once per real change and says which of the two statuses moved.
 */
using System;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.DataProtection.Events;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class DataProtectionStatusProvider : IDataProtectionStatusProvider
    {
        private DataProtectionStatus _rollForwardStatus;
        private DataProtectionStatus _rollBackwardStatus;

        public DataProtectionStatus RollForwardDataProtection
        {
            get => _rollForwardStatus;
            private set
            {
                // A value equal to the stored one returns before any event is raised.
                if (value == _rollForwardStatus)
                {
                    return;
                }

                _rollForwardStatus = value;
                OnStatusChanged(new DataProtectionStatusChangedEventArgs
                {
                    DataProtectionType = DataProtectionType.RollForward,
                    DataProtectionStatus = _rollForwardStatus
                });
            }
        }

        public DataProtectionStatus RollBackwardDataProtection
        {
            get => _rollBackwardStatus;
            private set
            {
                if (value == _rollBackwardStatus)
                {
                    return;
                }

                _rollBackwardStatus = value;
                OnStatusChanged(new DataProtectionStatusChangedEventArgs
                {
                    DataProtectionType = DataProtectionType.RollBackward,
                    DataProtectionStatus = _rollBackwardStatus
                });
            }
        }

        public event EventHandler<DataProtectionStatusChangedEventArgs> StatusChanged;

        public DataProtectionStatusProvider(IDataProtectionContext dpContext)
        {
            // These initial assignments run before any caller can subscribe, so they raise no
            // observable event; a status equal to the field's default leaves the field untouched.
            RollForwardDataProtection = dpContext.RollForwardDataProtectionStatus;
            RollBackwardDataProtection = dpContext.RollBackwardDataProtectionStatus;

            dpContext.DataProtectionStatusChanged += (s, e) =>
            {
                // Notifications for any other protection type match no case and are ignored.
                switch (e.DataProtectionType)
                {
                    case DataProtectionType.RollForward:
                        RollForwardDataProtection = e.DataProtectionStatus;
                        break;
                    case DataProtectionType.RollBackward:
                        RollBackwardDataProtection = e.DataProtectionStatus;
                        break;
                }
            };
        }

        protected virtual void OnStatusChanged(DataProtectionStatusChangedEventArgs e)
        {
            StatusChanged?.Invoke(this, e);
        }
    }
}
