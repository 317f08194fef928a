/*
 * Prism event carrying the error text of a login attempt that threw.
 */
using Prism.Events;

namespace Lorlemex.Modules.SplashScreen.Events
{
	public class LoginFailedEvent: PubSubEvent<LoginFailedEvent>
	{
		public string ErrorMessage { get; set; }
	}
}
