using Lorlemex.Kernel.Providers.Events;

namespace Lorlemex.Kernel
{
	public enum SqlInterfaceStatus
	{
		/// <summary>
		/// Unavailable is the default value (0) that an unset status field gets.
		/// </summary>
		Unavailable,
		Active,
		Disabled,
		Suspended,
	};
}
