/*
 * Prism event without a payload; it ends a waiting manual login as cancelled.
 */
using Prism.Events;

namespace Lorlemex.Modules.SplashScreen.Events
{
	public class LoginCancelEvent : PubSubEvent
	{
	}
}
