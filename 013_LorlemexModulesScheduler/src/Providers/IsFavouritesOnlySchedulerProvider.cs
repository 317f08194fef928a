/*
 * Fixed at construction: the scheduler is favourites-only when the user may not use the full
 * Windows client or the device is handheld.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;

namespace Lorlemex.Modules.Scheduler.Providers
{
    public class IsFavouritesOnlySchedulerProvider : IIsFavouritesOnlySchedulerProvider
    {
        public bool IsFavouritesOnlyScheduler { get; }

        public IsFavouritesOnlySchedulerProvider(UserContext userContext, IIsHandHeldProvider isHandHeldProvider)
        {
            IsFavouritesOnlyScheduler = userContext.User.IsDisableFullWindowsClient || isHandHeldProvider.IsHandheld;
        }
    }
}
