/*
 * Supplies the news feed to the shared feed view model. Its load hook asks the news service for
 * articles since the start date and wraps each one in a NewsItemViewModel that shares the same
 * feed service.
 */
using System;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.Feeds.ViewModels;
using Lorlemex.Modules.Scheduler.News.Services;

namespace Lorlemex.Modules.Scheduler.News.ViewModels
{
    public class NewsViewModel : BaseFeedViewModel<NewsItemViewModel>
    {
        private readonly INewsService _newsService;

        public NewsViewModel(IFeedService feedService, INewsService newsService) : base("News", feedService)
        {
            _newsService = newsService;
        }

        protected override void ImplementationSpecificLoad(DateTime start)
        {
            foreach (var newsItem in _newsService.GetNewsSince(start))
            {
                AddItem(new NewsItemViewModel(FeedService, newsItem));
            }
        }
    }
}
