/*
 * Body posted by UpdateDatasetFeaturesAsync. Features keeps the caller's sequence as given, so a
 * lazy enumerable is only evaluated during serialization.
 */
using System;
using System.Collections.Generic;

namespace Licensing.ApiClient.Models.Requests
{
    public class  UpdateDatasetFeaturesRequestModel
    {
        public Guid DatasetId { get; }
        public IEnumerable<int> Features { get; }

        public UpdateDatasetFeaturesRequestModel(Guid datasetId, IEnumerable<int> features)
        {
            DatasetId = datasetId;
            Features = features;
        }
    }
}
