/*
 * Dataset feature list returned by GetDatasetFeaturesAsync: a plain List subclass holding
 * immutable pairs of dataset id and feature number.
 */
using System;

namespace Licensing.ApiClient.Models
{
    public class DatasetFeature
    {
        public Guid DatasetId { get; }
        public int FeatureId { get; }

        public DatasetFeature(Guid datasetId, int featureId)
        {
            DatasetId = datasetId;
            FeatureId = featureId;
        }
    }

    public class DatasetFeatures: System.Collections.Generic.List<DatasetFeature>
    {
    }
}
