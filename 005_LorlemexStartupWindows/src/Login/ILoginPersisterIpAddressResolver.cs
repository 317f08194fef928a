/*
 * Declares resolving a list of IP addresses, each held as a uint.
 */
using System.Collections.Generic;

namespace Lorlemex.Startup.Windows.Login
{
	public interface ILoginPersisterIpAddressResolver
	{
		List<uint> ResolveIpAddresses();
	}
}
