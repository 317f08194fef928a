/*
 * Loads the feature description tables for the Accounts and Payroll packages once, at
 * construction, and answers lookups by package and feature id. A package whose read throws any
 * exception is left out, so every lookup for it returns null instead of failing. No other package
 * types are loaded.
 */
using System.Collections.Generic;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Windows.Services;
using PackageType = Lorlemex.Parameters.Package.PackageType;

namespace Lorlemex.Kernel.Windows.Providers
{
    public class FeatureDescriptionProvider : IFeatureDescriptionProvider
    {
        private readonly Dictionary<PackageType, Dictionary<int,string>> _featureDescriptionsByPackage;

        public FeatureDescriptionProvider(IFeatureDescriptionsService featureDescriptionsService)
        {
            _featureDescriptionsByPackage = new Dictionary<PackageType, Dictionary<int, string>>();

            foreach (var package in new[] { PackageType.Accounts, PackageType.Payroll })
            {
                // The empty catch keeps one failed package from stopping the other from loading.
                try
                {
                    var descriptions = featureDescriptionsService.ReadFeatureDescriptions(package);

                    _featureDescriptionsByPackage.Add(package, descriptions);
                }
                catch (System.Exception)
                {
                    
                }
            }
        }

        public string GetAccountsDescription(int featureId)
        {
            return GetDescription(PackageType.Accounts, featureId);
        }

        public string GetPayrollDescription(int featureId)
        {
            return GetDescription(PackageType.Payroll, featureId);
        }

        private string GetDescription(PackageType package, int featureId)
        {
            // Null is returned both for a package that was not loaded and for an id its table
            // lacks; with FeatureDescriptionsService the ids run from 0 to 1023.
            if (!_featureDescriptionsByPackage.ContainsKey(package))
            {
                return null;
            }

            var descriptions = _featureDescriptionsByPackage[package];

            if (!descriptions.ContainsKey(featureId))
            {
                return null;
            }

            return _featureDescriptionsByPackage[package][featureId];
        }
    }
}
