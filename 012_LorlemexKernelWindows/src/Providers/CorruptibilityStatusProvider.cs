/*
 * Tracks a byte clean value and raises StatusChanged when it changes, pairing the new value with
 * the security status read from ISecurityStatusProvider at that moment.
 */
using System;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class CorruptibilityStatusProvider : ICorruptibilityStatusProvider
    {
        private readonly ISecurityStatusProvider _securityStatusProvider;
        private byte _clean;

        public byte Clean
        {
            get => _clean;
            set
            {
                // Only a different value raises the event, so setting 0 straight after
                // construction does nothing.
                if (value == _clean)
                {
                    return;
                }

                _clean = value;
                // The security status is sampled at change time, not stored, so handlers see its
                // value as of this change.
                OnStatusChanged(new CorruptibilityStatusChangedEventArgs
                {
                    SecurityStatus = _securityStatusProvider.SecurityStatus,
                    Clean = _clean
                });
            }
        }

        public CorruptibilityStatusProvider(
            ISecurityStatusProvider securityStatusProvider
        )
        {
            _securityStatusProvider = securityStatusProvider;
            // Assigned to the field directly so that construction raises no event.
            _clean = 0;
        }

        public event EventHandler<CorruptibilityStatusChangedEventArgs> StatusChanged;

        protected virtual void OnStatusChanged(CorruptibilityStatusChangedEventArgs e)
        {
            StatusChanged?.Invoke(this, e);
        }
    }
}
