/*
 * Contract that returns a package type's feature descriptions, keyed by integer.
 */
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Runtime.Versioning;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Windows.Services
{
    public interface IFeatureDescriptionsService
    {
        Dictionary<int, string> ReadFeatureDescriptions(Package.PackageType package);
    }
}
