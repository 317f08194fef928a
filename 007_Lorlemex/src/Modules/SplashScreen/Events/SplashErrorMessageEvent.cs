/*
 * Prism event whose payload carries a single error text string.
 */
using Prism.Events;

namespace Lorlemex.Modules.SplashScreen.Events
{
	public class SplashErrorMessageEvent : PubSubEvent<SplashErrorMessageEvent>
	{
		public string Error { get; set; }
	}
}
