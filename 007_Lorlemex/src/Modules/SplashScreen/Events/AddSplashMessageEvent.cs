/*
 * Prism event whose payload carries one status message line for the splash screen.
 */
using Prism.Events;

namespace Lorlemex.Modules.SplashScreen.Events
{
	public class AddSplashMessageEvent : PubSubEvent<AddSplashMessageEvent>
	{
		public string Message { get; set; }
	}
}
