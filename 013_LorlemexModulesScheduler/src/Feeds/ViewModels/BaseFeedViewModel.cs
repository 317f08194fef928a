/*
 * Base for a view model that lists the articles of one named feed and keeps them in step with the
 * read and deleted flags stored by the feed service. Load clears the list, reloads the flags into
 * a dictionary keyed by article id, and then lets the subclass supply articles through AddItem.
 * AddItem hides deleted articles and applies the stored read flag. Opening and deleting write
 * through the service and then update the dictionary.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Lorlemex.Modules.Scheduler.Feeds.Data;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Prism.Commands;
using Prism.Mvvm;

namespace Lorlemex.Modules.Scheduler.Feeds.ViewModels
{
    public abstract class BaseFeedViewModel<T> :
        BindableBase
        where T : BaseItemViewModel
    {
        private readonly string _feedName;
        private readonly IFeedService _feedService;
        private ObservableCollection<T> _items;

        /// <summary>
        /// Maps article id to stored flags. It is replaced on every Load and extended in memory by
        /// AddItem.
        /// </summary>
        private Dictionary<int, IFeedData> _feedData;

        public ObservableCollection<T> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public T SelectedItem { get; set; }

        public ICommand OpenItemCommand { get; set; }
        public ICommand DeleteItemCommand { get; set; }

        protected string FeedName => _feedName;

        protected IFeedService FeedService => _feedService;

        protected BaseFeedViewModel(string feedName, IFeedService feedService)
        {
            _feedName = feedName;
            _feedService = feedService;

            _feedData = new Dictionary<int, IFeedData>();
            _items = new ObservableCollection<T>();

            // Both commands take the target item as their parameter instead of using SelectedItem.
            OpenItemCommand = new DelegateCommand<T>(ExecuteOpenItem);
            DeleteItemCommand = new DelegateCommand<T>(ExecuteDeleteItem);
        }

        private void ExecuteOpenItem(T item)
        {
            OpenItem(item);
        }

        private void ExecuteDeleteItem(T item)
        {
            DeleteItem(item);
        }

        private bool CanOpenItem()
        {
            return SelectedItem != null;
        }

        private bool CanDeleteItem()
        {
            return SelectedItem != null;
        }

        public void Load(System.DateTime start)
        {
            Items.Clear();
            _feedData = _feedService.ReadFeed(_feedName);

            // The subclass runs only after the flags are reloaded, so the items it adds are
            // checked against fresh data.
            ImplementationSpecificLoad(start);
        }

        public void AddItem(T item)
        {
            if (IsDeleted(item))
            {
                return;
            }

            // An article with no stored entry gets one in memory only, using the item's own Read
            // value and Deleted false. Nothing is written until the item is opened or deleted.
            if (!_feedData.ContainsKey(item.Id))
            {
                _feedData.Add(item.Id, new FeedData
                {
                    Id = item.Id,
                    Deleted = false,
                    Read = item.Read
                });
            }

            // For a known id the stored flag wins; for a new id this is the item's own value,
            // taken from the entry just added.
            item.ReadNoWrite = IsRead(item);

            Items.Add(item);
        }

        public void DeleteItem(T item)
        {
            _feedService.MarkItemDeleted(_feedName, item.Id);
            // The indexer needs an entry for the id, and AddItem creates one for every item it
            // accepts.
            _feedData[item.Id].Deleted = true;

            Items.Remove(item);
        }

        public void OpenItem(T item)
        {
            // Only absolute http or https URLs are opened. Any other URL, such as a relative or
            // file URL, returns without marking the item read.
            if (!System.Uri.TryCreate(item.Url, System.UriKind.Absolute, out var uri)
                || (uri.Scheme != System.Uri.UriSchemeHttp && uri.Scheme != System.Uri.UriSchemeHttps))
            {
                return;
            }

            item.Read = true;

            using (var process = new System.Diagnostics.Process())
            {
                // UseShellExecute hands the URL to the system's default handler for that scheme.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.FileName = uri.AbsoluteUri;
                process.Start();
            }

            // Stored as read through the service, then mirrored into the dictionary.
            _feedService.MarkItemRead(_feedName, item.Id, true);
            _feedData[item.Id].Read = true;
        }

        private bool IsDeleted(T item)
        {
            return _feedData.ContainsKey(item.Id) && _feedData[item.Id].Deleted;
        }

        private bool IsRead(T item)
        {
            return _feedData.ContainsKey(item.Id) && _feedData[item.Id].Read;
        }

        protected abstract void ImplementationSpecificLoad(System.DateTime start);
    }
}
