/*
 * Base for one feed article in a list. Subclasses supply its id, URL and read state, while the
 * base keeps the feed name and feed service and creates open and delete commands. ReadNoWrite is
 * set-only, and BaseFeedViewModel.AddItem uses it to apply the stored read flag.
 */
using System.Windows.Input;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Prism.Commands;
using Prism.Mvvm;

namespace Lorlemex.Modules.Scheduler.Feeds.ViewModels
{
    public abstract class BaseItemViewModel :
        BindableBase
    {
        private readonly string _feedName;
        /// <summary>
        /// Protected so that subclasses can reach the feed service.
        /// </summary>
        protected readonly IFeedService FeedService;

        public abstract int Id { get; }

        public ICommand OpenItemCommand { get; set; }
        public ICommand DeleteItemCommand { get; set; }

        public abstract bool Read { get; set; }

        public abstract bool ReadNoWrite { set; }

        public abstract string Url { get; }

        protected BaseItemViewModel(string feedName, IFeedService feedService)
        {
            _feedName = feedName;
            FeedService = feedService;

            OpenItemCommand = new DelegateCommand(ExecuteOpenItem);
            DeleteItemCommand = new DelegateCommand(ExecuteDeleteItem);
        }

        private void ExecuteDeleteItem()
        {
            
        }

        private void ExecuteOpenItem()
        {
        }
    }
}
