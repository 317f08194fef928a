using System.Collections.Generic;

namespace Lorlemex.Parameters
{
    /// <summary>
    /// The feature numbers set for a company, with its demo and copy-system marks.
    /// </summary>
    public class CompanyFeatures
    {
        // The code does not give the feature numbers of the demo and copy marks; the last two of the
        // company's 256 features were chosen.
        public const int DemoSystemFeature = 254;
        public const int CopySystemFeature = 255;

        private readonly SortedSet<int> _features;
        private readonly bool _isDemoSystem;
        private readonly bool _isCopySystem;

        public CompanyFeatures(IEnumerable<int> features, bool isDemoSystem, bool isCopySystem)
        {
            _features = new SortedSet<int>(features);
            _isDemoSystem = isDemoSystem;
            _isCopySystem = isCopySystem;
        }

        public bool HasFeature(int feature) => _features.Contains(feature);

        /// <summary>
        /// The set feature numbers in ascending order.
        /// </summary>
        public IEnumerable<int> GetSetFeatures() => _features;

        public bool IsDemoSystem() => _isDemoSystem;

        public bool IsCopySystem() => _isCopySystem;

        /// <summary>
        /// Merges the features the kernel grants (held with the system parameters) into this set.
        /// </summary>
        public void SetKernelFeatures(SystemParametersModel systemParameters)
        {
            _features.UnionWith(systemParameters.KernelFeatures);
        }
    }
}
