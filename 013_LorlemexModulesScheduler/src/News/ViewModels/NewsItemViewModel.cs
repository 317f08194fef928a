/*
 * Wraps a NewsModel for display in the news grid, with unread rows in bold. Setting Read records
 * the change through the feed service, updates the model, raises the change and restyles the row.
 * ReadNoWrite only updates the model and the font weight, without persisting or raising the Read
 * change.
 */
using System.Windows;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.Feeds.ViewModels;
using Lorlemex.Modules.Scheduler.News.Models;

namespace Lorlemex.Modules.Scheduler.News.ViewModels
{
    public class NewsItemViewModel : BaseItemViewModel, INewsItemViewModel
    {
        private readonly NewsModel _model;
        private FontWeight _rowFontWeight;

        public override int Id => _model.Id;

        public override bool Read
        {
            get { return _model.Read; }
            set
            {
                if (value != _model.Read)
                {
                    // The feed service is called before the model changes, so if it throws, the
                    // model and the row keep their old state.
                    FeedService.MarkItemRead("News", Id, value);

                    _model.Read = value;
                    RaisePropertyChanged();

                    RowFontWeight = value ? FontWeights.Normal : FontWeights.Bold;
                }
            }
        }

        public override bool ReadNoWrite
        {
            set
            {
                _model.Read = value;
                RowFontWeight = value ? FontWeights.Normal : FontWeights.Bold;
            }
        }

        public override string Url => _model.Url;
        public string Description => _model.Description;
        public System.DateTime DateTime => _model.DateTime;
        public string Department => _model.Department;

        public FontWeight RowFontWeight
        {
            get { return _rowFontWeight; }
            set { SetProperty(ref _rowFontWeight, value); }
        }

        public NewsItemViewModel(IFeedService feedService, NewsModel model) : base("News", feedService)
        {
            _model = model;
            // The field is set directly rather than through the property, so construction raises
            // no change notification.
            _rowFontWeight = _model.Read ? FontWeights.Normal : FontWeights.Bold;
        }
    }
}
