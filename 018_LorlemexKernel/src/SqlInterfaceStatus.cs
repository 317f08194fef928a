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
		/// <summary>
		/// The names the providers use for the same states, by the ini letters y, s and u.
		/// </summary>
		Enabled = Active,
		InstallerDisabled = Suspended,
		Undefined = Unavailable,
	};
}
