/*
 * Reply to UpdateDatasetFeaturesAsync, with a settable dataset id and a list of feature ids.
 */
using System;
using System.Collections.Generic;

namespace Licensing.ApiClient.Models.Responses
{
    public class UploadDatasetFeaturesResponse
    {
        public Guid DatasetId { get; set; }
        public List<int> Features { get; set; }
    }
}
