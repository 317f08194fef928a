/*
 * Event data carrying the SQL interface status raised with the change.
 */
namespace Lorlemex.Kernel.Providers.Events
{
	public class SqlInterfaceStatusChangedEventArgs
	{
		public SqlInterfaceStatus SqlInterfaceStatus { get; set; }
	}
}
