/*
 * Supplies items for the Updates feed. The load hook asks the updates service for every update
 * since the given start and wraps each one in an item view model, in the service's newest-first
 * order.
 */
using System;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.Feeds.ViewModels;
using Lorlemex.Modules.Scheduler.Updates.Services;

namespace Lorlemex.Modules.Scheduler.Updates.ViewModels
{
    public class UpdatesViewModel : BaseFeedViewModel<UpdateItemViewModel>
    {
        private readonly IUpdatesService _updatesService;

        public UpdatesViewModel(IFeedService feedService, IUpdatesService updatesService) : base("Updates", feedService)
        {
            _updatesService = updatesService;
        }

        protected override void ImplementationSpecificLoad(DateTime start)
        {
            foreach (var model in _updatesService.GetUpdatesSince(start))
            {
                AddItem(new UpdateItemViewModel(FeedService, model));
            }
        }
    }
}
