/*
 * Wraps an UpdateModel for one feed row, exposing its fields read-only and showing unread rows in
 * bold. Changes to Read are saved through the feed service under the Updates key, while
 * ReadNoWrite changes only the in-memory state and the row weight.
 */
using System;
using System.Windows;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.Feeds.ViewModels;
using Lorlemex.Modules.Scheduler.Updates.Models;

namespace Lorlemex.Modules.Scheduler.Updates.ViewModels
{
    public class UpdateItemViewModel : BaseItemViewModel, IUpdateItemViewModel
    {
        private readonly UpdateModel _model;

        public override int Id => _model.Id;

        public override bool Read
        {
            get => _model.Read;
            set
            {
                // Only a real change is written, so setting the same value again causes no feed
                // write and no notification.
                if (value != _model.Read)
                {
                    // Saving first means a failing write leaves the model and the row weight
                    // unchanged.
                    FeedService.MarkItemRead("Updates", Id, value);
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
                // Unlike Read, this neither calls MarkItemRead nor raises a change for Read, and
                // it applies even when the value is the same.
                _model.Read = value;
                RowFontWeight = value ? FontWeights.Normal : FontWeights.Bold;
            }
        }

        public string Description => _model.Description;
        public DateTime Date => _model.Date;
        public string Package => _model.Package;
        public int FeatureNumber => _model.FeatureNumber;
        public string FeatureDescription => _model.FeatureDescription;
        public int VersionNumber => _model.VersionNumber;
        public string VersionDescription => _model.VersionDescription;
        public bool SoftwareAssuranceOnly => _model.SoftwareAssuranceOnly;

        private FontWeight _rowFontWeight;

        public FontWeight RowFontWeight
        {
            get => _rowFontWeight;
            set => SetProperty(ref _rowFontWeight, value);
        }
        
        public override string Url => _model.Url;

        public UpdateItemViewModel(IFeedService feedService, UpdateModel model) : base("Updates", feedService)
        {
            _model = model;
            // Sets the backing field directly, bypassing SetProperty.
            _rowFontWeight = _model.Read ? FontWeights.Normal : FontWeights.Bold;
        }
    }
}
