/*
 * Prism event carrying the user id and password of one login attempt.
 */
using Prism.Events;

namespace Lorlemex.Modules.SplashScreen.Events
{
	public class LoginAttemptEvent : PubSubEvent<LoginAttemptEvent>
	{
		public string UserId { get; set; }
		public string Password { get; set; }
	}
}
