/*
 * Prism event without a payload; publishing it closes the splash window set up in Show.
 */
using Prism.Events;

namespace Lorlemex.Modules.SplashScreen.Events
{
	public class CloseSplashEvent : PubSubEvent
	{
	}
}
