/*
 * Exposes the current SQL interface status and an event carrying the status raised with a change.
 */
using System;

namespace Lorlemex.Kernel.Providers
{
	public interface ISqlInterfaceStatusProvider
    {
		SqlInterfaceStatus SqlInterfaceStatus { get; }

		event EventHandler<Events.SqlInterfaceStatusChangedEventArgs> SqlInterfaceStatusChanged;
    }
}
